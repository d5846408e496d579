#pragma warning disable 1591

namespace Autodesk.Aec.ArchDACH.DatabaseServices
{
  /// <summary>
  /// Managed implementation class AecDbAnchorPointToEnt.
  ///<para>Corresponding native class: AecDbAnchorPointToEnt</para>
  /// </summary>
  [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbAnchorPointToEnt")]
  public class AnchorPointToEntity : global::Autodesk.Aec.DatabaseServices.AnchorEntityToEntity
  {
    internal unsafe AecDbAnchorPointToEnt* GetImpObj()
    {
      unsafe
      {
        return (AecDbAnchorPointToEnt*)base.UnmanagedObject.ToPointer();
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1007:UseGenericsWhereAppropriate")]
    protected internal AnchorPointToEntity (global::System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {
    }
    #region Managed Wrapper Of ObjectARX Functions

    #endregion

    #region Managed Access Helpers

    #endregion
  }
}
#pragma warning restore 1591
