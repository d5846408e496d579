// Stand-in for AutoCAD's managed runtime (Autodesk.AutoCAD.Runtime): only what AecArchDACHMgd calls.
using System;
using System.Reflection;

namespace Autodesk.AutoCAD.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string nativeClassName)
        {
        }
    }

    public static class Interop
    {
        // Returns for eOk (0); any other native ErrorStatus becomes an exception that names it.
        public static void Check(int returnValue)
        {
            if (returnValue != 0)
                throw new InvalidOperationException("AutoCAD error status " + returnValue);
        }
    }

    public abstract class DisposableWrapper
    {
        /// <summary>
        /// Ignores autoDelete; AutoCAD keeps it to delete the native object.
        /// </summary>
        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            UnmanagedObject = unmanagedPointer;
        }

        public IntPtr UnmanagedObject { get; }

        // The host's factory: wraps a native object through the type's non-public (IntPtr, bool) constructor.
        public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, bool autoDelete)
        {
            return (DisposableWrapper)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { unmanagedPointer, autoDelete }, null);
        }
    }
}
