/*
 * Holds a name and value pair of strings that can be read or changed only through the explicit
 * IFdtParameter properties, so callers need an IFdtParameter reference.
 */
namespace DRAVEVIO.DTM500.Library
{
    public sealed class FdtParameter : IFdtParameter
    {
        string IFdtParameter.mName
        {
            get
            {
                return strFdtName;
            }
            set
            {
                strFdtName = value;
            }
        }

        string IFdtParameter.mValue
        {
            get
            {
                return strFdtValue;
            }
            set
            {
                strFdtValue = value;
            }
        }

        string strFdtName = string.Empty;
        string strFdtValue = string.Empty;

        /// <summary>
        /// Both arguments are stored unchecked, so a null passed here comes back from the getters.
        /// </summary>
        public FdtParameter(string sFDTName, string sFDTValue)
        {
            strFdtName = sFDTName;
            strFdtValue = sFDTValue;
        }
        public FdtParameter()
        {
            strFdtName = string.Empty;
            strFdtValue = string.Empty;
        }

    }
}
