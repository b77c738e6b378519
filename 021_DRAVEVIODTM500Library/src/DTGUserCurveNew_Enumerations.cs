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
    }

    public enum EnumCurveMode
    {
        FreeCurveMode = 0,
        FixedCurveMode = 1,
    }

    public enum EnumFreeCurveStartupMode
    {
        ManualInput = 0,
        Linear = 1,
    }
}
