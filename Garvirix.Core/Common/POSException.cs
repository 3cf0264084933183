/*
 * An exception that carries an integer ErrorType beside the usual message; constructors given no
 * type leave ErrorType at 0.
 */
using System;

namespace Garvirix.Common
{
    public class POSException : Exception
    {
        public int ErrorType { get; set; }

        public POSException() { }

        public POSException(int errorType)
        {
            ErrorType = errorType;
        }

        public POSException(string error) : base(error)
        {
            ErrorType = 0;
        }

        public POSException(int errorType, string message) : base(message)
        {
            ErrorType = errorType;
        }
    }
}
