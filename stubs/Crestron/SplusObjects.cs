// Stand-in for the control processor's SIMPL+ runtime (Crestron.Logos.SplusObjects): the module
// base class, its signals, strings and waits, written from what this project's modules call.
// The host (the example and the tests) finds signals by name with Signals(), sets inputs and
// parameters with Set, and sees every output change through OutputChanged.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII,
        eEncodingANSI
    }

    public delegate object InputChangeHandler(object eventInfo);

    public class InputChangeHandlerWrapper
    {
        public readonly InputChangeHandler Handler;

        public InputChangeHandlerWrapper(InputChangeHandler handler, bool runOnNewThread)
        {
            // The runOnNewThread flag is ignored in this stub. Every handler runs synchronously,
            // in list order, on the thread that calls Set. The SIMPL+ runtime runs such a handler
            // on its own thread when the flag is set.
            Handler = handler;
        }
    }

    public class SignalEventArgs : EventArgs
    {
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class Wait
    {
        readonly SplusObject _module;
        internal Timer Timer;

        internal Wait(SplusObject module) { _module = module; }

        /// <summary>Takes the wait off its module's list of pending waits.</summary>
        public void RemoveFromList()
        {
            lock (_module.Waits) _module.Waits.Remove(this);
            Timer.Dispose();
        }
    }

    public class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        protected readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected readonly Dictionary<uint, Signal> m_ParameterList = new Dictionary<uint, Signal>();
        internal readonly List<Wait> Waits = new List<Wait>();

        /// <summary>
        /// Here NVRAM is only a property, and nothing stored in it outlives the process. On the
        /// processor, NVRAM keeps its values across restarts.
        /// </summary>
        public SplusStructureBase NVRAM { get; set; }

        public string InstanceName { get; private set; }

        /// <summary>Raised with the output's name and new value each time an output changes.</summary>
        public event Action<string, string> OutputChanged;

        public SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            InstanceName = instanceName;
        }

        public virtual void LogosSimplSharpInitialize() { }

        public virtual void LogosSplusInitialize() { }

        public virtual object FunctionMain(object obj) { return obj; }

        /// <summary>The module's signals by their declared names.</summary>
        public Dictionary<string, Signal> Signals()
        {
            var signals = new Dictionary<string, Signal>();
            for (var type = GetType(); type != typeof(SplusObject); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var signal = field.GetValue(this) as Signal;
                    if (signal != null)
                    {
                        signal.Name = field.Name;
                        signals[field.Name] = signal;
                    }
                }
            return signals;
        }

        internal void OnOutputChanged(Signal output, string value)
        {
            var handler = OutputChanged;
            if (handler != null)
                handler(output.Name, value);
        }

        protected SplusExecutionContext SplusThreadStartCode(object eventInfo) { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }

        protected void ObjectCatchHandler(Exception e)
        {
            Console.Error.WriteLine("{0}: {1}", InstanceName, e);
        }

        protected void ObjectFinallyHandler() { }

        protected void ObjectFinallyHandler(object eventInfo) { }

        protected void Trace(string format, params object[] args)
        {
            Console.Out.WriteLine(format, args);
        }

        protected void GenerateUserNotice(string format, params object[] args)
        {
            Console.Out.WriteLine(format, args);
        }

        protected void MakeString(CrestronString destination, string format, params object[] args)
        {
            destination.UpdateValue(string.Format(format, args));
        }

        /// <summary>Calls back once after the given hundredths of a second, unless removed first.</summary>
        protected void CreateWait(string name, int hundredths, WaitFunction callback)
        {
            var wait = new Wait(this);
            lock (Waits) Waits.Add(wait);
            wait.Timer = new Timer(state =>
            {
                bool pending;
                lock (Waits) pending = Waits.Contains(wait);
                if (pending)
                    callback(wait);
            }, null, hundredths * 10, Timeout.Infinite);
        }

        /// <summary>The host initialises the signals before it runs FunctionMain: nothing to wait for.</summary>
        protected void WaitForInitializationComplete() { }
    }

    public abstract class Signal
    {
        public readonly SplusObject Module;

        public string Name { get; internal set; }

        protected Signal(uint index, SplusObject module)
        {
            Module = module;
        }

        /// <summary>The host sets an input or parameter from its text.</summary>
        public virtual void Set(string text)
        {
            throw new InvalidOperationException(Name + " is an output");
        }

        protected static void Run(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (var wrapper in handlers.ToArray())
                wrapper.Handler(new SignalEventArgs());
        }
    }

    public class DigitalInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public ushort Value { get; private set; }

        public DigitalInput(uint index, SplusObject module) : base(index, module) { }

        /// <summary>A rise runs the push handlers, a fall the release handlers.</summary>
        public override void Set(string text)
        {
            ushort value = ushort.Parse(text) == 0 ? (ushort)0 : (ushort)1;
            if (value == Value)
                return;
            Value = value;
            Run(value == 1 ? OnDigitalPush : OnDigitalRelease);
        }
    }

    public class AnalogInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public ushort UshortValue { get; private set; }

        public AnalogInput(uint index, SplusObject module) : base(index, module) { }

        public override void Set(string text)
        {
            UshortValue = ushort.Parse(text);
            Run(OnAnalogChange);
        }
    }

    public class StringInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        readonly int _capacity;

        public string Value { get; internal set; }

        public StringInput(uint index, int capacity, SplusObject module) : base(index, module)
        {
            _capacity = capacity;
            Value = "";
        }

        /// <summary>New text replaces what the input holds, then runs the change handlers.</summary>
        public override void Set(string text)
        {
            Value = Cut(Received(text), _capacity);
            Run(OnSerialChange);
        }

        protected virtual string Received(string text) { return text; }

        internal static string Cut(string text, int capacity)
        {
            return text.Length > capacity ? text.Substring(0, capacity) : text;
        }

        public override string ToString() { return Value; }
    }

    /// <summary>A string input that appends new text to what it holds.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput(uint index, int capacity, SplusObject module) : base(index, capacity, module) { }

        protected override string Received(string text) { return Value + text; }
    }

    public class DigitalOutput : Signal
    {
        ushort _value;

        public DigitalOutput(uint index, SplusObject module) : base(index, module) { }

        public ushort Value
        {
            get { return _value; }
            set
            {
                value = value == 0 ? (ushort)0 : (ushort)1;
                if (value == _value)
                    return;
                _value = value;
                Module.OnOutputChanged(this, value.ToString());
            }
        }
    }

    public class AnalogOutput : Signal
    {
        ushort _value;

        public AnalogOutput(uint index, SplusObject module) : base(index, module) { }

        public ushort Value
        {
            get { return _value; }
            set
            {
                if (value == _value)
                    return;
                _value = value;
                Module.OnOutputChanged(this, value.ToString());
            }
        }
    }

    public class StringOutput : Signal
    {
        string _value = "";

        public StringOutput(uint index, SplusObject module) : base(index, module) { }

        public void UpdateValue(CrestronString text)
        {
            if (text.ToString() == _value)
                return;
            _value = text.ToString();
            Module.OnOutputChanged(this, _value);
        }

        public override string ToString() { return _value; }
    }

    public class UShortParameter : Signal
    {
        public ushort Value { get; private set; }

        public UShortParameter(uint index, SplusObject module) : base(index, module) { }

        public override void Set(string text) { Value = ushort.Parse(text); }
    }

    public class StringParameter : Signal
    {
        string _value = "";

        public StringParameter(uint index, SplusObject module) : base(index, module) { }

        public override void Set(string text) { _value = text; }

        public override string ToString() { return _value; }
    }

    /// <summary>Text cut to the capacity it was declared with.</summary>
    public class CrestronString
    {
        readonly int _capacity;
        string _value = "";

        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject module)
        {
            _capacity = capacity;
        }

        CrestronString(string text)
        {
            _capacity = int.MaxValue;
            _value = text ?? "";
        }

        public void UpdateValue(CrestronString text)
        {
            _value = StringInput.Cut(text.ToString(), _capacity);
        }

        public override string ToString() { return _value; }

        public static implicit operator CrestronString(string text) { return new CrestronString(text); }

        public static implicit operator CrestronString(StringInput input) { return new CrestronString(input.Value); }

        public static implicit operator CrestronString(StringParameter parameter) { return new CrestronString(parameter.ToString()); }

        public static bool operator ==(CrestronString left, string right) { return left.ToString() == (right ?? ""); }

        public static bool operator !=(CrestronString left, string right) { return !(left == right); }

        public static bool operator ==(string left, CrestronString right) { return right == left; }

        public static bool operator !=(string left, CrestronString right) { return !(right == left); }

        public override bool Equals(object obj) { return obj != null && obj.ToString() == _value; }

        public override int GetHashCode() { return _value.GetHashCode(); }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller) { }

        public void PopulateCustomAttributeList(bool value) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isNvram, bool isGlobal) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int count, SplusObject module) { }

        public bool ResolveHostName { get; set; }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }
}
