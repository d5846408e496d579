// Stand-in for the native ObjectARX classes of AutoCAD / AutoCAD Architecture that the wrappers point at.
public struct AecDbAnchorPointToEnt
{
}

public struct AecDictDimensionStyle
{
}

public struct AcDbDimension
{
}

public unsafe struct AecDbDimensionGroup
{
    AcDbDimension** m_dimensions;
    int m_count;

    // The group owns the dimensions; the array and each dimension must outlive it.
    public void setDimensions(AcDbDimension** dimensions, int count)
    {
        m_dimensions = dimensions;
        m_count = count;
    }

    public int dimensionCount()
    {
        return m_count;
    }

    public AcDbDimension* dimensionAt(int index)
    {
        return m_dimensions[index];
    }
}

public struct AecDbDimensionStyle
{
    const int eOk = 0;
    const int eInvalidInput = 3;
    int m_chainNumber;

    public int chainNumber()
    {
        return m_chainNumber;
    }

    // Returns the ErrorStatus: a negative chain number is refused and the old one kept.
    public int setChainNumber(int chainNumber)
    {
        if (chainNumber < 0)
            return eInvalidInput;
        m_chainNumber = chainNumber;
        return eOk;
    }
}
