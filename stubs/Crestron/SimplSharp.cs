// Stand-in for the control processor's SimplSharp library (Crestron.SimplSharp): console, error
// log, timers and locks, written from what this project's files call.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public static class CrestronConsole
    {
        public static void PrintLine(string format, params object[] args)
        {
            Console.Out.WriteLine(format, args);
        }
    }

    public static class ErrorLog
    {
        public static void Error(string message) { Write("Error", message); }
        public static void Warn(string message) { Write("Warning", message); }
        public static void Notice(string message) { Write("Notice", message); }
        public static void Exception(string message, Exception ex) { Write("Exception", message + ": " + ex); }

        /// <summary>
        /// In this stub every message goes to standard error with a level prefix, unlike Crestron's
        /// ErrorLog, which writes to the control processor's error log.
        /// </summary>
        static void Write(string level, string message)
        {
            Console.Error.WriteLine("{0}: {1}", level, message);
        }
    }

    public delegate void CTimerCallbackFunction(object userSpecific);

    /// <summary>
    /// A one-shot timer: it fires the callback once, dueTime ms after creation or after Reset.
    /// A due time of -1 leaves it stopped.
    /// </summary>
    public class CTimer : IDisposable
    {
        readonly Timer _timer;

        public CTimer(CTimerCallbackFunction callbackFunction, long dueTime)
        {
            _timer = new Timer(state => callbackFunction(null), null, dueTime, Timeout.Infinite);
        }

        public void Stop() { _timer.Change(Timeout.Infinite, Timeout.Infinite); }

        public void Reset(long dueTime) { _timer.Change(dueTime, Timeout.Infinite); }

        public void Dispose() { _timer.Dispose(); }
    }

    public class CCriticalSection
    {
        readonly object _lock = new object();

        public void Enter() { Monitor.Enter(_lock); }

        public void Leave() { Monitor.Exit(_lock); }
    }

    public class CEvent
    {
        readonly AutoResetEvent _event = new AutoResetEvent(false);

        public bool Set() { return _event.Set(); }

        public bool Reset() { return _event.Reset(); }

        public bool Wait(int timeOutInMs) { return _event.WaitOne(timeOutInMs); }

        public void Close() { _event.Close(); }
    }

    public class CMutex
    {
        readonly Mutex _mutex = new Mutex();

        public bool WaitForMutex() { return _mutex.WaitOne(); }

        public void ReleaseMutex() { _mutex.ReleaseMutex(); }

        public void Close() { _mutex.Close(); }
    }
}
