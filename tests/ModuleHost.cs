using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Tests
{
    /// <summary>
    /// Starts a module as the example host does, against a DeviceListener on a loopback address,
    /// and records every output change.
    /// </summary>
    public sealed class ModuleHost : IDisposable
    {
        public readonly DeviceListener Device;
        public readonly Dictionary<string, Signal> Signals;
        readonly ConcurrentDictionary<string, string> _outputs = new ConcurrentDictionary<string, string>();

        public ModuleHost(string module, string deviceIp = "127.0.0.1", string parameterIp = null)
        {
            Device = new DeviceListener(deviceIp);
            var instance = Example.Program.Start(module, parameterIp ?? deviceIp, Device.Port.ToString(), "20", (name, value) => _outputs[name] = value);
            Signals = instance.Signals();
            Thread.Sleep(400); // the module's 0.3 s start-up wait
        }

        /// <summary>Sets an input; a digital input is pushed and released.</summary>
        public void Set(string input, string value)
        {
            Signals[input].Set(value);
            if (Signals[input] is DigitalInput)
                Signals[input].Set("0");
        }

        /// <summary>The output's last value, or its starting value (0 or empty) when it never changed.</summary>
        public string Output(string name)
        {
            string value;
            if (_outputs.TryGetValue(name, out value))
                return value;
            return Signals[name] is StringOutput ? "" : "0";
        }

        public bool Connect()
        {
            Signals["CONNECT"].Set("1");
            return DeviceListener.Until(() => Output("CONNECTED") == "1");
        }

        public void Dispose()
        {
            Signals["CONNECT"].Set("0");
            Device.Dispose();
        }
    }
}
