/*
 * Holds one fixed curve: an integer code and an ordered list of parts, each a ClsEquationPartNew
 * with its equation text and the start, end and step of its range. AddEquationPart appends a part
 * and always returns true, with no check of the text or the range.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library.Interfaces;

namespace DRAVEVIO.DTM500.Library
{
    class ClsEquationNew
    {
        System.Collections.ArrayList arrlistEquationPart = new System.Collections.ArrayList();
        int intEquationCode;

        internal int EquationCode
        {
            get { return intEquationCode; }
            set { intEquationCode = value; }
        }

        internal System.Collections.ArrayList EquationParts
        {
            get
            {
                return this.arrlistEquationPart;
            }
        }

        internal bool AddEquationPart(string strEquation, double sngStartPoint, double sngEndPoint, double sngStep)
        {
            ClsEquationPartNew EquationPart = new ClsEquationPartNew();
            EquationPart.StartPoint = sngStartPoint;
            EquationPart.EndPoint = sngEndPoint;
            EquationPart.Step = sngStep;
            EquationPart.Equation = strEquation;
            arrlistEquationPart.Add(EquationPart);
            return true;
        }
    }
}
