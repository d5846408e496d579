// The module's global functions: the native glue that the wrappers call.
internal static unsafe class Module1
{
    internal static int AecDbDimensionStyle_get_ChainNumber(AecDbDimensionStyle* pThis)
    {
        return pThis->chainNumber();
    }

    /// <summary>
    /// Hands back the native ErrorStatus as is, with 0 for success, and never throws; turning a
    /// nonzero status into an exception is left to the caller.
    /// </summary>
    internal static int AecDbDimensionStyle_set_ChainNumber(AecDbDimensionStyle* pThis, int value)
    {
        return pThis->setChainNumber(value);
    }

    internal static int AecDbDimensionGroup_get_DimensionCount(AecDbDimensionGroup* pThis)
    {
        return pThis->dimensionCount();
    }

    /// <summary>
    /// The index goes to the native group unchecked.
    /// </summary>
    internal static AcDbDimension* AecDbDimensionGroup_get_Dimension(AecDbDimensionGroup* pThis, int index)
    {
        return pThis->dimensionAt(index);
    }
}
