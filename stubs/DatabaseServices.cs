// Stand-in for the managed bases of AutoCAD and AutoCAD Architecture that the wrappers derive from.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// In this stub Dimension derives straight from DisposableWrapper; in AutoCAD it derives from
    /// Entity.
    /// </summary>
    public class Dimension : DisposableWrapper
    {
        protected internal Dimension(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}

namespace Autodesk.Aec.DatabaseServices
{
    public class Geo : DisposableWrapper
    {
        protected internal Geo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class Dictionary : DisposableWrapper
    {
        protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class DictionaryRecord : DisposableWrapper
    {
        protected internal DictionaryRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class AnchorEntityToEntity : DisposableWrapper
    {
        protected internal AnchorEntityToEntity(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
