/*
 * Presents the dimensions of a DimensionGroup as a read-only, indexable ICollection of Dimension
 * wrappers. The constructor reads the native dimension count and wraps each native dimension once,
 * storing the wrappers in an ArrayList. Count, the indexer, CopyTo and the enumerator all read
 * that list and never the native group. Because DimensionGroup caches a single collection,
 * dimensions added or removed natively afterwards are not seen through it.
 */
using System;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.ArchDACH.DatabaseServices;

namespace Autodesk.Aec.ArchDACH.DatabaseServices
{

    public sealed partial class DimensionCollection : ICollection
    {
        DimensionGroup pDimGroup;
        ArrayList m_wrappers;
        internal DimensionCollection(DimensionGroup pDimGroup) 
        {
            this.pDimGroup = pDimGroup;
            InsertWrappers();
        }
        /// <summary>
        /// Wraps each native dimension by index, from 0 to count-1, with autoDelete set to false so
        /// the wrappers do not own the native dimensions. KeepAlive keeps the group wrapper
        /// reachable until the raw-pointer calls have finished.
        /// </summary>
        void InsertWrappers()
        {
            unsafe
            {
                AecDbDimensionGroup* pGroup = pDimGroup.GetImpObj();
                int count = Module1.AecDbDimensionGroup_get_DimensionCount(pGroup);
                m_wrappers = new ArrayList(count);
                for (int i = 0; i < count; i++)
                {
                    IntPtr pDim = (IntPtr)Module1.AecDbDimensionGroup_get_Dimension(pGroup, i);
                    m_wrappers.Add(global::Autodesk.AutoCAD.Runtime.DisposableWrapper.Create(typeof(Dimension), pDim, false));
                }
                GC.KeepAlive(pDimGroup);
            }
        }
        public void CopyTo(Dimension[] array, int start) 
        {
            ((ICollection)this).CopyTo(array, start);
        }
        void ICollection.CopyTo(Array array, int start) 
        {
            if (null == array) throw new ArgumentNullException("array");
            if (start < 0) throw new ArgumentOutOfRangeException("start");
            // For example, Count 3 with array length 5 and start 2 passes because 3 + 2 <= 5, and
            // fills slots 2 to 4. A start equal to the array length always throws, even when the
            // collection is empty.
            if (array.Rank == 1 && start < array.Length && Count + start <= array.Length)
            {
                for (int i = 0; i < Count; i++)
                {
                    array.SetValue(this[i],i + start);
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }
        object ICollection.SyncRoot 
        {
            get
            {
                return null;
            }
        }
        bool ICollection.IsSynchronized 
        {
            get
            {
                return false;
            }
        }
        public IEnumerator GetEnumerator() 
        {
            return new DimensionCollectionEnumerator(this);
        }
        [global::System.ComponentModel.Category(@"Miscellaneous")]
        public int Count 
        {
            get
            {
                int retVal = 0;
                ArrayList wrappers = m_wrappers;
                // A missing list is treated as empty.
                if (wrappers != null) retVal = wrappers.Count;
                return retVal;
            }
        }
        [global::System.ComponentModel.Category(@"Miscellaneous")]
        public Dimension this[int index] 
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return (Dimension)m_wrappers[index];
            }
        }
    }
}

class DimensionCollectionEnumerator : IEnumerator
{
    DimensionCollection m_col;
    int m_i;
    object IEnumerator.Current
    {
        get
        {
            return Current;
        }
    }
    public DimensionCollectionEnumerator (DimensionCollection col)
    {
        m_col = col;
        // The enumerator starts before the first item. Current throws ArgumentOutOfRangeException
        // until MoveNext has returned true, and again once it returns false.
        m_i = -1;
    }
    public Dimension Current 
    {
        get
        {
        return m_col[m_i];
        }
    }
    public virtual bool MoveNext() 
    {
        m_i += 1;
        return (m_i < m_col.Count);
    }
    public virtual void Reset () 
    {
        m_i = -1;
    }
}
