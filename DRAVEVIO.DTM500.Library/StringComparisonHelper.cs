namespace DRAVEVIO.DTM500.Library
{
    /** \brief Provide static control to help string comparison */
    public static class StringComparisonHelper
    {
        /** \brief Compare two strings
         * 
         * \remarks the string comparison is case insensitve
         * \param strA the first string 
         * \param strB the second string
         * \return true when the string are identical else false
         */
        public static bool StringCompare(string strA, string strB)
        {
            if (string.Compare(strA, strB, System.StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return true;
            }

            return false;
        }
    }
}
