/*
 * Builds native objects in zeroed memory, wraps them through DisposableWrapper.Create as the host
 * would, and checks each wrapper against its native object. One test follows ChainNumber from
 * wrapper to native style and back, including a refused negative value. The other checks that
 * DimensionGroup.Dimensions yields the group's native pointers in the group's order through the
 * indexer, enumeration and CopyTo, and that bad indexes and arrays raise the usual argument
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Aec.ArchDACH.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

public unsafe class WrapperTests
{
    static T* Alloc<T>(int count) where T : unmanaged
    {
        return (T*)NativeMemory.AllocZeroed((nuint)count, (nuint)sizeof(T));
    }

    [Fact]
    public void ChainNumberIsSetOnTheNativeStyleAndNegativeIsRefused()
    {
        AecDbDimensionStyle* native = Alloc<AecDbDimensionStyle>(1);
        var style = (DimensionStyle)DisposableWrapper.Create(typeof(DimensionStyle), (IntPtr)native, false);

        // Zeroed memory gives a new native style chain number 0.
        Assert.Equal(0, style.ChainNumber);
        style.ChainNumber = 7;
        // Reading the native object directly shows that the setter writes through instead of
        // keeping the value in the wrapper.
        Assert.Equal(7, native->chainNumber());
        Assert.Equal(7, style.ChainNumber);

        // The native setter returns eInvalidInput for -1, the wrapper must turn that into an
        // exception, and the old 7 must survive.
        Assert.Throws<InvalidOperationException>(() => style.ChainNumber = -1);
        Assert.Equal(7, style.ChainNumber);
    }

    [Fact]
    public void DimensionsWrapTheGroupsNativeDimensionsInOrder()
    {
        const int count = 3;
        AcDbDimension* dims = Alloc<AcDbDimension>(count);
        AcDbDimension** pointers = (AcDbDimension**)Alloc<IntPtr>(count);
        var expected = new IntPtr[count];
        for (int i = 0; i < count; i++)
        {
            // The pointers are reversed: with count 3 they are dims+2, dims+1, dims+0, so the
            // expected order matches only if the wrapper follows the pointer array rather than the
            // memory layout.
            pointers[i] = dims + (count - 1 - i);
            expected[i] = (IntPtr)pointers[i];
        }
        AecDbDimensionGroup* native = Alloc<AecDbDimensionGroup>(1);
        native->setDimensions(pointers, count);
        DimensionCollection dimensions = ((DimensionGroup)DisposableWrapper.Create(typeof(DimensionGroup), (IntPtr)native, false)).Dimensions;

        Assert.Equal(count, dimensions.Count);
        var indexed = new List<IntPtr>();
        var enumerated = new List<IntPtr>();
        for (int i = 0; i < dimensions.Count; i++)
            indexed.Add(dimensions[i].UnmanagedObject);
        foreach (Dimension dimension in dimensions)
            enumerated.Add(dimension.UnmanagedObject);
        Assert.Equal(expected, indexed);
        Assert.Equal(expected, enumerated);

        var array = new Dimension[count + 1];
        dimensions.CopyTo(array, 1);
        Assert.Null(array[0]);
        // Assert.Same needs the indexer and the copy to give the very same wrapper object.
        Assert.Same(dimensions[0], array[1]);
        Assert.Same(dimensions[2], array[3]);

        Assert.Throws<ArgumentOutOfRangeException>(() => dimensions[count]);
        Assert.Throws<ArgumentOutOfRangeException>(() => dimensions[-1]);
        Assert.Throws<ArgumentNullException>(() => dimensions.CopyTo(null, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => dimensions.CopyTo(array, -1));
        // A 3-slot array starting at index 1 has room for only 2 of the 3 dimensions.
        Assert.Throws<ArgumentException>(() => dimensions.CopyTo(new Dimension[count], 1));
    }
}
