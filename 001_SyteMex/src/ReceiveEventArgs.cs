/*
 * Carries received data as a string, either as given or decoded from bytes.
 */
namespace SyteMex
{
    using System;

    public class ReceiveEventArgs : EventArgs { 
        private string data;

        public ReceiveEventArgs() { }
        public ReceiveEventArgs(string data)
        {
            this.Data = data;
        }

        public ReceiveEventArgs(byte[] data)
        {
            // Decodes the whole array as UTF-8. A null array throws.
            this.Data = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
        }

        public string Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
    }

}
