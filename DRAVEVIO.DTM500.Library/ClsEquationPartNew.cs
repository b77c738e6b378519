/*
 * One part of a user-curve equation (021 ClsEquationNew): the equation text and the X range it
 * covers with its step.
 */
namespace DRAVEVIO.DTM500.Library
{
    internal class ClsEquationPartNew
    {
        internal double StartPoint { get; set; }
        internal double EndPoint { get; set; }
        internal double Step { get; set; }
        internal string Equation { get; set; }
    }
}
