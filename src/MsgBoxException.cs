/*
 * Wraps an inner exception with a message, passing both straight to the base Exception
 * constructor.
 */
using System;
using System.Windows.Forms;

namespace GARVATRA
{
    [Serializable]
    public class MsgBoxException : Exception
    {
        public MsgBoxException(string UserMessage, Exception innerException) : base(UserMessage, innerException)
        {
        }       
    }
}
