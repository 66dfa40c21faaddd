/*
 * Declares a readable and writable Model string for status types.
 */
using System;

namespace SyteMex
{
    public interface IStatus
    {
        string Model { get; set; }
    }
}
