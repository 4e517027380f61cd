/*
 * Exception type for argument errors; its three constructors pass the message and inner exception
 * through to Exception.
 */
using System;

namespace teltero.Exceptions
{
    public class ZalroniaArgsException:Exception
    {
        public ZalroniaArgsException()
        { }
        public ZalroniaArgsException(String message)
            : base(message)
        { }
        public ZalroniaArgsException(String message,Exception inner):base(message,inner)
        { }
    }
}
