// Plays the host's part: lays out native objects, wraps them through the host's factory,
// then reads and sets their properties as a plug-in would.
using System;
using System.Runtime.InteropServices;
using Autodesk.Aec.ArchDACH.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

static class Program
{
    /// <summary>
    /// Exit codes are 2 for wrong usage, 1 when the style refuses the chain number, and 0
    /// otherwise; int.Parse throws on text that is not a number.
    /// </summary>
    static unsafe int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: example <dimensions> <chainNumber>");
            return 2;
        }
        int count = int.Parse(args[0]);
        int chainNumber = int.Parse(args[1]);

        // Nothing is done with these two wrappers except printing the native address each one
        // holds.
        var anchor = DisposableWrapper.Create(typeof(AnchorPointToEntity), (IntPtr)Alloc<AecDbAnchorPointToEnt>(1), false);
        var dictionary = DisposableWrapper.Create(typeof(DictionaryDimensionStyle), (IntPtr)Alloc<AecDictDimensionStyle>(1), false);
        Console.WriteLine($"AnchorPointToEntity 0x{anchor.UnmanagedObject:X}");
        Console.WriteLine($"DictionaryDimensionStyle 0x{dictionary.UnmanagedObject:X}");

        // The dimensions sit back to back, and an empty struct has size 1, so with count 3 at
        // address A the pointers are A, A+1 and A+2.
        AcDbDimension* dimensions = Alloc<AcDbDimension>(count);
        // This is allocated as IntPtr because a pointer type cannot be a generic type argument,
        // and both have pointer size.
        AcDbDimension** pointers = (AcDbDimension**)Alloc<IntPtr>(count);
        for (int i = 0; i < count; i++)
            pointers[i] = dimensions + i;
        AecDbDimensionGroup* nativeGroup = Alloc<AecDbDimensionGroup>(1);
        // The group keeps this pointer array itself, not a copy, so the array and the dimensions
        // must stay allocated while the group is read.
        nativeGroup->setDimensions(pointers, count);
        var group = (DimensionGroup)DisposableWrapper.Create(typeof(DimensionGroup), (IntPtr)nativeGroup, false);
        Console.WriteLine($"DimensionGroup: {group.Dimensions.Count} dimensions");
        foreach (Dimension dimension in group.Dimensions)
            Console.WriteLine($"Dimension 0x{dimension.UnmanagedObject:X}");

        var style = (DimensionStyle)DisposableWrapper.Create(typeof(DimensionStyle), (IntPtr)Alloc<AecDbDimensionStyle>(1), false);
        try
        {
            // A negative number makes the setter throw, and the style keeps its old value, which
            // is 0 in zeroed memory.
            style.ChainNumber = chainNumber;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"DimensionStyle: chain number {chainNumber} refused: {e.Message}");
            return 1;
        }
        Console.WriteLine($"DimensionStyle: chain number {style.ChainNumber}");
        return 0;
    }

    static unsafe T* Alloc<T>(int count) where T : unmanaged
    {
        return (T*)NativeMemory.AllocZeroed((nuint)count, (nuint)sizeof(T));
    }
}
