// The host's part of a SIMPL program: creates one module, sets its parameters, initialises it,
// then sets inputs from typed lines and prints each output change.
// Usage: dotnet run --project example -- MODULE IP PORT POLLTIME   (MODULE as in N2400_DECODER)
// Lines: NAME 1, NAME 0, NAME 123 or NAME some text; \r and \n in text stand for CR and LF.
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Crestron.Logos.SplusObjects;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: example MODULE IP PORT POLLTIME");
                Environment.Exit(2);
            }
            var module = Start(args[0], args[1], args[2], args[3], (name, value) => Console.WriteLine("{0} = {1}", name, value));
            var signals = module.Signals();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                int space = line.IndexOf(' ');
                string name = space < 0 ? line : line.Substring(0, space);
                Signal input;
                if (space < 0 || !signals.TryGetValue(name, out input))
                {
                    Console.WriteLine("unknown input: {0}", line);
                    continue;
                }
                try
                {
                    input.Set(Regex.Unescape(line.Substring(space + 1)));
                }
                catch (Exception e)
                {
                    Console.WriteLine("{0}: {1}", name, e.Message);
                }
            }
        }

        /// <summary>
        /// Creates UserModule_SYTEMEX_MODULE.UserModuleClass_SYTEMEX_MODULE, sets IP_ADDRESS, PORT
        /// and POLLTIME, and initialises it as the host does, reporting output changes to outputChanged.
        /// </summary>
        public static SplusObject Start(string module, string ip, string port, string polltime, Action<string, string> outputChanged)
        {
            string className = string.Format("UserModule_SYTEMEX_{0}.UserModuleClass_SYTEMEX_{0}", module);
            Type type = null;
            foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "UserModule*.dll"))
                type = type ?? Assembly.LoadFrom(file).GetType(className);
            if (type == null)
                throw new ArgumentException("no module class " + className);
            var instance = (SplusObject)Activator.CreateInstance(type, "S-1", "1", CrestronStringEncoding.eEncodingASCII);
            instance.LogosSimplSharpInitialize();
            instance.LogosSplusInitialize();
            var signals = instance.Signals();
            signals["IP_ADDRESS"].Set(ip);
            signals["PORT"].Set(port);
            signals["POLLTIME"].Set(polltime);
            instance.OutputChanged += outputChanged;
            instance.FunctionMain(null);
            return instance;
        }
    }
}
