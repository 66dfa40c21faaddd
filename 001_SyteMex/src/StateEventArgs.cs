/*
 * Carries basic device identity for state events. The dictionary constructor fills only Model and
 * Mac and throws KeyNotFoundException if either key is absent, leaving the other fields null.
 */
using System;
using System.Collections.Generic;

namespace SyteMex
{
    public class StateEventArgs : EventArgs
    {
        public string Model;
        public string Name;
        public string Mac;
        public string WebVersion;
        public string Firmware;
        private string[] validKeys = {"MODEL", "MAC", "SWVER"};

        public StateEventArgs()
        {
        }

        public StateEventArgs(Dictionary<string, string> state)
        {
            Model = state["MODEL"];
            Mac = state["MAC"];
        }
    }
}
