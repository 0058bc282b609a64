using System;

namespace DRATELOR.Exceptions
{
    public class Nc_Exception : Exception
    {
        /// <summary>
        /// Only constructor, so each instance takes a message and no inner exception.
        /// </summary>
        public Nc_Exception(String message) : base (message)
        {
        }
    }
}
