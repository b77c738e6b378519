/*
 * The fixed curves of the user-curve control (DTGUserCurveNew.Equation): one equation (021 ClsEquationNew)
 * per curve code, each made of parts y = f(x) over an X range with a step; Points evaluates them. The
 * expressions use x, numbers, + - * / ^ and brackets (021 CONSTANTS' operators and priorities).
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Evaluate is a recursive-descent parser. Sum handles + and -, Product handles * and /, Power
    /// handles ^, and Operand handles numbers, x, unary minus and brackets. Each passes one
    /// position index by ref, so the callee resumes where the caller stopped.
    /// </summary>
    public sealed class ClsEquationCollectionNew
    {
        private readonly Dictionary<int, ClsEquationNew> dictEquations = new Dictionary<int, ClsEquationNew>();

        public void AddEquation(int intCode)
        {
            // Indexer assignment replaces any equation already stored under this code and drops
            // its parts, where Add would throw.
            dictEquations[intCode] = new ClsEquationNew { EquationCode = intCode };
        }

        public void DeleteEquation(int intCode)
        {
            // An unknown code is ignored, since Remove returns false without throwing.
            dictEquations.Remove(intCode);
        }

        public bool AddEquationPart(int intCode, string strEquation, double sngStartPoint, double sngEndPoint, double sngStep)
        {
            ClsEquationNew objEquation;
            // For an unknown code this short-circuits to false and stores no part. Otherwise it
            // returns what the equation's own AddEquationPart returns.
            return dictEquations.TryGetValue(intCode, out objEquation) && objEquation.AddEquationPart(strEquation, sngStartPoint, sngEndPoint, sngStep);
        }

        /// <summary>The points of the curve of the code, part by part from its start to its end point; null for no such curve.</summary>
        internal List<double[]> Points(int intCode)
        {
            ClsEquationNew objEquation;
            if (!dictEquations.TryGetValue(intCode, out objEquation))
            {
                return null;
            }
            List<double[]> lstPoints = new List<double[]>();
            foreach (ClsEquationPartNew objPart in objEquation.EquationParts)
            {
                // A zero step spans the whole part at once. Start 0 and end 10 give dblStep 10 and
                // intSteps 1, so the points are at x 0 and x 10.
                double dblStep = (objPart.Step == 0) ? objPart.EndPoint - objPart.StartPoint : objPart.Step;
                // The 1e-9 tolerance keeps rounding from losing the last point: 0.3/0.1 is
                // 2.9999999999999996, which floors to 2, but adding the tolerance makes it 3. A
                // range that is not a multiple of the step stops short of the end, and an end
                // below the start with a positive step adds no points.
                int intSteps = (dblStep == 0) ? 0 : (int)Math.Floor((objPart.EndPoint - objPart.StartPoint) / dblStep + 1e-9);
                for (int i = 0; i <= intSteps; i++)
                {
                    // x is computed from the index rather than accumulated, so rounding errors do
                    // not build up along the part.
                    double dblX = objPart.StartPoint + i * dblStep;
                    lstPoints.Add(new double[] { dblX, Evaluate(objPart.Equation, dblX) });
                }
            }
            return lstPoints;
        }

        /// <summary>The value of the expression at x.</summary>
        internal static double Evaluate(string strEquation, double dblX)
        {
            int intPos = 0;
            // Only space characters are removed, so a tab stays in the text and fails parsing.
            string strText = strEquation.Replace(CONSTANTS.SPACE, string.Empty);
            double dblValue = Sum(strText, ref intPos, dblX);
            // Sum stops at the first character it cannot use, so any leftover text throws here.
            // For 2x, Sum reads 2 and leaves x, so implicit multiplication is rejected.
            if (intPos != strText.Length)
            {
                throw new FormatException("Unexpected '" + strText.Substring(intPos) + "' in " + strEquation);
            }
            return dblValue;
        }

        /// <summary>
        /// Terms are combined left to right, so 8-3-2 gives 3.
        /// </summary>
        private static double Sum(string s, ref int p, double x)
        {
            double dblValue = Product(s, ref p, x);
            while (p < s.Length && (s[p] == '+' || s[p] == '-'))
            {
                char chOperator = s[p++];
                double dblRight = Product(s, ref p, x);
                dblValue = (chOperator == '+') ? dblValue + dblRight : dblValue - dblRight;
            }
            return dblValue;
        }

        private static double Product(string s, ref int p, double x)
        {
            double dblValue = Power(s, ref p, x);
            while (p < s.Length && (s[p] == '*' || s[p] == '/'))
            {
                char chOperator = s[p++];
                double dblRight = Power(s, ref p, x);
                // Division by zero follows double rules and yields infinity or NaN rather than
                // throwing.
                dblValue = (chOperator == '*') ? dblValue * dblRight : dblValue / dblRight;
            }
            return dblValue;
        }

        private static double Power(string s, ref int p, double x)
        {
            double dblBase = Operand(s, ref p, x);
            if (p < s.Length && s[p] == '^')
            {
                p++;
                // The right side recurses into Power, so 2^3^2 is 2^9, which is 512.
                return Math.Pow(dblBase, Power(s, ref p, x));
            }
            return dblBase;
        }

        private static double Operand(string s, ref int p, double x)
        {
            // Unary minus is read here, below Power, so -2^2 is (-2)^2, which is 4, and 2^-1 is
            // 0.5.
            if (p < s.Length && s[p] == '-')
            {
                p++;
                return -Operand(s, ref p, x);
            }
            if (p < s.Length && s[p] == '(')
            {
                p++;
                double dblValue = Sum(s, ref p, x);
                if (p >= s.Length || s[p] != ')')
                {
                    throw new FormatException("Missing ) in " + s);
                }
                p++;
                return dblValue;
            }
            // Only lowercase x is the variable; an uppercase X throws below.
            if (p < s.Length && s[p] == 'x')
            {
                p++;
                return x;
            }
            int intStart = p;
            // Only digits and dots are scanned. In 1e3 the e is left unread and Evaluate throws,
            // and 1.2.3 passes the scan but fails in double.Parse.
            while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.'))
            {
                p++;
            }
            // An empty expression, or one that ends in an operator such as 2+, throws here.
            if (p == intStart)
            {
                throw new FormatException("Operand expected at " + intStart + " in " + s);
            }
            // The invariant culture keeps the dot as the decimal separator whatever the system
            // locale.
            return double.Parse(s.Substring(intStart, p - intStart), CultureInfo.InvariantCulture);
        }
    }
}
