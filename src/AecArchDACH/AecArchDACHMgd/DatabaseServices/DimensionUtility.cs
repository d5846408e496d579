/*
 * Declares DimensionUtility as a public class with no members.
 */
using global::Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.ArchDACH.DatabaseServices
{
    public class DimensionUtility
    {
    }
}
