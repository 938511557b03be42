/*
 * Defines the exception raised when a shared memory area cannot be opened or read, optionally
 * carrying a Win32 error code. When the code is non-zero, Message appends it in parentheses.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace HTPCInfo.Core.Speedfan
{
    [Serializable]
    public sealed class SharedMemoryException : Exception
    {
        /// <summary>
        /// Not serialized, so a deserialized instance has a code of 0 and its Message drops the
        /// suffix.
        /// </summary>
        [NonSerialized]
        private int win32ErrorCode;

        public SharedMemoryException()
        {
        }

        public SharedMemoryException(string message) : base(message)
        {
        }

        private SharedMemoryException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public SharedMemoryException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public SharedMemoryException(string message, int error) : base(message)
        {
            win32ErrorCode = error;
        }

        public override string Message
        {
            get
            {
                // For example, the message "Error accessing shared memory area." with error 2
                // becomes "Error accessing shared memory area. (2)". A code of 0 leaves the
                // message unchanged.
                if (win32ErrorCode != 0)
                {
                    return base.Message + " (" + win32ErrorCode + ")";
                }
                else
                {
                    return base.Message;
                }
            }
        }

        public int Win32ErrorCode
        {
            get
            {
                return win32ErrorCode;
            }
        }
    }
}
