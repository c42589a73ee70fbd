/*
 * Exception for PowerPoint failures, optionally wrapping the COM error that caused it.
 */
using System;
using System.Runtime.InteropServices;


namespace SelveRel.Ppt.Exceptions
{
    public class PowerPointException : Exception
    {
        public PowerPointException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Only a COMException can be given as the inner cause here.
        /// </summary>
        public PowerPointException(string message, COMException innerException)
            : base(message, innerException)
        {
        }
    }
}
