#pragma warning disable 1591

namespace Autodesk.Aec.ArchDACH.DatabaseServices
{
  /// <summary>
  /// Managed implementation class AecDictDimensionStyle.
  ///<para>Corresponding native class: AecDictDimensionStyle</para>
  /// </summary>
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDictDimensionStyle")]
  public class DictionaryDimensionStyle : global::Autodesk.Aec.DatabaseServices.Dictionary
  {
    internal unsafe AecDictDimensionStyle* GetImpObj()
    {
      unsafe
      {
        return (AecDictDimensionStyle*)base.UnmanagedObject.ToPointer();
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1007:UseGenericsWhereAppropriate")]
    protected internal DictionaryDimensionStyle (global::System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    #region Managed Wrapper Of ObjectARX Functions

    #endregion

    #region Managed Access Helpers

    #endregion
  }
}
#pragma warning restore 1591
