#pragma warning disable 1591

namespace Autodesk.Aec.ArchDACH.DatabaseServices
{
  /// <summary>
  /// Managed implementation class AecDbDimensionGroup.
  ///<para>Corresponding native class: AecDbDimensionGroup</para>
  /// </summary>
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbDimensionGroup")]
  public class DimensionGroup : global::Autodesk.Aec.DatabaseServices.Geo
  {
    internal unsafe AecDbDimensionGroup* GetImpObj()
    {
      unsafe
      {
        return (AecDbDimensionGroup*)base.UnmanagedObject.ToPointer();
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1007:UseGenericsWhereAppropriate")]
    protected internal DimensionGroup (global::System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    #region Managed Wrapper Of ObjectARX Functions

    #endregion

    [global::System.ComponentModel.Category(@"General")]
    public DimensionCollection Dimensions
    {
      get
      {
        unsafe
        {
          if (m_dimensions == null)
          {
            m_dimensions = new DimensionCollection(this);
          }
          return m_dimensions;
        }
      }

    }

    #region Managed Access Helpers

    #endregion
  internal DimensionCollection m_dimensions;
  }
}
#pragma warning restore 1591
