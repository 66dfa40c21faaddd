/*
 * Turns a key-value state dictionary reported by a device into a typed status object, choosing the
 * concrete class from the value stored under "MODEL".
 */
using System;
using System.Collections.Generic;

namespace SyteMex
{
    internal abstract class Creator
    {
        public abstract IStatus BuildState(Dictionary<string, string> state);
    }

    internal class StatusCreator : Creator
    {
        public override IStatus BuildState(Dictionary<string, string> state)
        {
            // A missing "MODEL" key throws KeyNotFoundException from the dictionary indexer, while
            // a present but unlisted model reaches the default branch and throws
            // ArgumentException. The whole dictionary is passed on, so each status class reads its
            // own keys.
            switch(state["MODEL"])
            {
                case "N2412A":
                    return new N2400EncoderEventArgs(state);
                case "N2422A":
                    return new N2400DecoderEventArgs(state);
                case "N2612S":
                    return new N2600BaseEncoderEventArgs(state);
                case "N2622S":
                    return new N2600BaseDecoderEventArgs(state);
                case "N2615WP":
                    return new N2600WPEncoderEventArgs(state);
                case "N2625WP":
                    return new N2600WPDecoderEventArgs(state);
                case "N4321D":
                    return new N4321DEventArgs(state);
                case "N432A":
                    return new N4321ATCEventArgs(state);
                default:
                    throw new ArgumentException("Invalid type", "type");
            } 
        }
    }
}
