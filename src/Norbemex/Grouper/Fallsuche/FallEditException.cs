/*
 * Exception subclass that carries only a message, which it passes unchanged to the base Exception.
 */
using System;

namespace Norbemex.Grouper.Fallsuche
{
    
    public class FallEditException : Exception
    {
        
        public FallEditException(String message)
            : base(message)
        {
        }
    }
}
