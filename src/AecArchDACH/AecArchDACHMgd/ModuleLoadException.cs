/*
 * Exception types for failures while loading a module. ModuleLoadException carries a message and
 * an optional inner exception. The derived handler exception also keeps a second, nested exception
 * raised after the primary one. Both are serializable, and the nested exception is written and
 * read back under a single key.
 */
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        /// <summary>
        /// Message text describing a nested exception that followed the primary load failure.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        public ModuleLoadException(string message)
            : base(message)
        {
        }
    }
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private Exception nestedException;
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        protected ModuleLoadExceptionHandlerException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // Reads the key that GetObjectData writes. The two names must match, or
            // deserialization throws.
            NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
        }
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException
        {
            get { return nestedException; }
            set { nestedException = value; }
        }
        /// <summary>
        /// Builds one text block: the type name, the message, and then the inner (primary) and
        /// nested exceptions, each between start and end markers. Any null part becomes an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            string innerText = (InnerException != null) ? InnerException.ToString() : string.Empty;
            string nestedText = (NestedException != null) ? NestedException.ToString() : string.Empty;
            return string.Format(formatString,
                GetType(),
                (Message != null) ? Message : string.Empty,
                (innerText != null) ? innerText : string.Empty,
                (nestedText != null) ? nestedText : string.Empty);
        }
        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Stores the nested exception after the base fields so that the protected constructor
            // can restore it.
            info.AddValue("NestedException", NestedException, typeof(Exception));
        }
    }
}
