namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Indicates the monotonic behaviour of the curve
    /// </summary>
    public enum EnumCurveBehaviour
    {
        MonotonicStrictlyIncreasing = 0,
        MonotonicIncreasing = 1,
        MonotonicStrictlyDecreasing = 2,
        MonotonicDecreasing = 3,
        Follow_Linearly = MonotonicIncreasing, // TALRANIX
    }

    public enum EnumCurveMode
    {
        FreeCurveMode = 0,
        FixedCurveMode = 1,
        FixedCurvesOnly = FixedCurveMode, // TALRANIX
    }

    public enum EnumFreeCurveStartupMode
    {
        ManualInput = 0,
        Linear = 1,
        Fixed_Curve_Only = 2, // TALRANIX: the fixed curves only, no free start curve
    }
}
