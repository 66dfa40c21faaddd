/*
 * Writes formatted messages at several severity levels to the Crestron console, the Crestron error
 * log, or both, depending on flags fixed at construction. Every level runs String.Format first, so
 * a message containing braces without matching arguments throws before anything is written. Debug
 * only goes to the console.
 */
using System;
using Crestron.SimplSharp;

namespace SyteMex
{
    public class Log
    {
        private bool _console;
        private bool _file;
        private bool _dateTime;

        public Log(bool file, bool console, bool dateTime)
        {
            CrestronConsole.PrintLine("LOG: log_to_file: {0}, log_to_console: {1}", file, console);
            _console = console;
            _file = file;
            _dateTime = dateTime;
        }

        /// <summary>
        /// On the console, the message, the exception text and the stack trace are printed as three
        /// separately timestamped lines. The error log gets one entry that carries both the message
        /// and the exception.
        /// </summary>
        public void Exception(Exception ex, string msg, params object[] args)
        {
            var msgFormatted = String.Format(msg, args);
            if (_console)
            {
                CrestronConsole.PrintLine("{0} [EXCEPTION] # {1}", getTimestamp(), msgFormatted);
                CrestronConsole.PrintLine("{0} [EXCEPTION] # {1}", getTimestamp(), ex.Message);
                CrestronConsole.PrintLine("{0} [EXCEPTION] # {1}", getTimestamp(), ex.StackTrace);
            }
            if (_file)
                ErrorLog.Exception(msgFormatted, ex);
        }

        public void Error(string msg, params object[] args)
        {
            var msgFormatted = String.Format(msg, args);
            if (_console)
                CrestronConsole.PrintLine("{0} [ERROR] # {1}", getTimestamp(), msgFormatted);
            if (_file)
                ErrorLog.Error(msgFormatted);
        }

        public void Warn(string msg, params object[] args)
        {
            var msgFormatted = String.Format(msg, args);
            if (_console)
                CrestronConsole.PrintLine(
                    "{0} [WARNING] # {1}", getTimestamp(), msgFormatted);
            if (_file)
                ErrorLog.Warn(msgFormatted);
        }

        public void Notice(string msg, params object[] args)
        {
            var msgFormatted = String.Format(msg, args);
            if (_console)
                CrestronConsole.PrintLine("{0} [NOTICE] # {1}", getTimestamp(), msgFormatted);
            if (_file)
                ErrorLog.Notice(msgFormatted);
        }

        public void Debug(string msg, params object[] args)
        {
            var msgFormatted = String.Format(msg, args);
            if (_console)
                    CrestronConsole.PrintLine("{0} [DEBUG] # {1}", getTimestamp(), msgFormatted);                
        }

        private string getTimestamp()
        {
            // With the date flag set, a stamp shows a two-digit year, month and day followed by
            // 24-hour time. Without it, only the 24-hour time is shown.
            string format = _dateTime ? "yy-MM-dd HH:mm:ss" : "HH:mm:ss";
            return DateTime.Now.ToString(format);
        }
    }
}
