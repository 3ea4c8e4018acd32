using System;

namespace DraveZa.Pro.FileLogistics
{
    /// <summary>
    /// CurrentProcess is the fraction of the search done, from 0 to 1.
    /// </summary>
    public class SearhUpdateEventArgs : EventArgs
    {
        public double CurrentProcess { get; private set; }

        public SearhUpdateEventArgs(double currentProcess)
        {
            CurrentProcess = currentProcess;
        }
    }
}
