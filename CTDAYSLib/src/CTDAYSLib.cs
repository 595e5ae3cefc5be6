/*
 * Six integer-backed enumerations, each member given an explicit value counting up from zero, so
 * stored numbers stay fixed if members are reordered.
 */
namespace CTDAYSLib
{
    public enum enumAlign
    {

        AlignLeft = 0,
        AlignRight = 1,
        AlignCenter = 2,
    }

    public enum enumBorder
    {

        BorderRegular = 0,
        BorderNone = 1,
        BorderRaised = 2,
        BorderLowered = 3,
    }

    public enum enumFillType
    {

        FillSolid = 0,
        FillHorizontal = 1,
        FillVertical = 2,
        FillDiagonal = 3,
        FillRevDiag = 4,
        FillHorzBump = 5,
        FillVertBump = 6,
        FillDiamond = 7,
        FillPyramid = 8,
        FillCircle = 9,
        FillEllipse = 10,
    }

    public enum enumMapMode
    {

        MapText = 0,
        MapLoEnglish = 1,
        MapHiEnglish = 2,
        MapLoMetric = 3,
        MapHiMetric = 4,
        MapTwips = 5,
    }

    public enum enumTimeType
    {

        TimeFull = 0,
        TimeSplit = 1,
    }

    /// <summary>
    /// Underlying values are 0 to 4, not the minute counts in the names, so casting Minutes_15
    /// yields 2 rather than 15.
    /// </summary>
    public enum enumUnits
    {

        Minutes_5 = 0,
        Minutes_10 = 1,
        Minutes_15 = 2,
        Minutes_30 = 3,
        Minutes_60 = 4,
    }
}
