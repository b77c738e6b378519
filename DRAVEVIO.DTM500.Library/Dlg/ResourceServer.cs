using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Text resources of one language (LCID). The first commit ships no resource files, so a text
    /// id is its own text.
    /// </summary>
    public partial class ResourceServer
    {
        private CultureInfo objCulture;

        public ResourceServer(int lcid)
        {
            objCulture = new CultureInfo(lcid);
        }

        public string GetString(string strResourceId)
        {
            return strResourceId;
        }
    }
}
