#pragma warning disable 1591

namespace Autodesk.Aec.ArchDACH.DatabaseServices
{
  /// <summary>
  /// Managed implementation class AecDbDimensionStyle.
  ///<para>Corresponding native class: AecDbDimensionStyle</para>
  /// </summary>
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbDimensionStyle")]
  public class DimensionStyle : global::Autodesk.Aec.DatabaseServices.DictionaryRecord
  {
    internal unsafe AecDbDimensionStyle* GetImpObj()
    {
      unsafe
      {
        return (AecDbDimensionStyle*)base.UnmanagedObject.ToPointer();
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1007:UseGenericsWhereAppropriate")]
    protected internal DimensionStyle (global::System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    #region Managed Wrapper Of ObjectARX Functions

    #endregion

    [global::System.ComponentModel.Category(@"Chains")]
    public int ChainNumber
    {
      get
      {
        unsafe
        {
          try
          {
           return Module1.AecDbDimensionStyle_get_ChainNumber(GetImpObj());
          }
          finally
          {
            global::System.GC.KeepAlive(this);
          }
        }
      }

      set
      {
        unsafe
        {
          try
          {
           global::Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecDbDimensionStyle_set_ChainNumber(GetImpObj(), value));
          }
          finally
          {
            global::System.GC.KeepAlive(this);
          }
        }
      }

    }

    #region Managed Access Helpers

    #endregion
  }
}

#pragma warning restore 1591
