/*
 * Immutable progress notice from a benchmark endpoint, made of a status text for display and a
 * percentage, set once in the constructor and read through public readonly fields.
 */
using System;

namespace VALTEVIK.Benchmark
{
    /// <summary>
    /// Transfers progress change information
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        public readonly string Message;
        public readonly int ProgressPercentage;

        public ProgressChangedEventArgs(string message, int progressPercentage)
        {
            this.ProgressPercentage = progressPercentage;
            this.Message = message;
        }
    }
}
