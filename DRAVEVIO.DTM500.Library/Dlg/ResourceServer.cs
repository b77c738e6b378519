using System.Collections.Concurrent;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Texts and pictures of one culture, read from the file-based resources in the installation root:
    /// the library's own file (DRAVEVIO.DTM500.Library.resources) and one per resource namespace of a
    /// device type (e.g. "DRAVEVIO DTM 266-PA.resources"). A culture's own file
    /// ("&lt;namespace&gt;.de-DE.resources", then "&lt;namespace&gt;.de.resources") wins over the neutral one.
    /// An id that is not there gives the id itself as text and no picture.
    /// </summary>
    public partial class ResourceServer : IResourceServer
    {
        #region Constants

        private const string COMPONENT_NAME = "DTGResourceServer";
        private const string LIBRARY_RESOURCES = "DRAVEVIO.DTM500.Library";

        #endregion

        #region Variables

        /// <summary>One resource manager per resource namespace, shared by all servers.</summary>
        private static readonly ConcurrentDictionary<string, ResourceManager> htResourceManagers =
            new ConcurrentDictionary<string, ResourceManager>();

        private CultureInfo objCulture;

        #endregion

        #region Constructors

        public ResourceServer()
            : this(1033)
        {
        }

        public ResourceServer(int lcid)
        {
            objCulture = new CultureInfo(lcid);
        }

        #endregion

        #region IResourceServer Members

        public void SetCulture(string strCulture)
        {
            objCulture = new CultureInfo(strCulture);
        }

        public void SetCulture(int lcid)
        {
            objCulture = new CultureInfo(lcid);
        }

        /// <summary>A text of the library's own resources; the id itself when it is not there.</summary>
        public string GetString(string strResourceId)
        {
            return GetStringFromFile(strResourceId, LIBRARY_RESOURCES);
        }

        public Icon GetIcon(string strResourceId)
        {
            return GetIconFromFile(strResourceId, LIBRARY_RESOURCES);
        }

        public Image GetImage(string strResourceId)
        {
            return GetImageFromFile(strResourceId, LIBRARY_RESOURCES);
        }

        /// <summary>A text of the resource namespace's file; the id itself when it is not there.</summary>
        public string GetStringFromFile(string strResourceId, string strResNamespace)
        {
            return (GetObject(strResourceId, strResNamespace) as string) ?? strResourceId;
        }

        public Icon GetIconFromFile(string strResourceId, string strResNamespace)
        {
            return GetObject(strResourceId, strResNamespace) as Icon;
        }

        public Image GetImageFromFile(string strResourceId, string strResNamespace)
        {
            return GetObject(strResourceId, strResNamespace) as Image;
        }

        #endregion

        #region Private Methods

        private object GetObject(string strResourceId, string strResNamespace)
        {
            if (string.IsNullOrEmpty(strResourceId))
            {
                return null;
            }
            ResourceManager objManager = htResourceManagers.GetOrAdd(strResNamespace, strName =>
                ResourceManager.CreateFileBasedResourceManager(strName, Path.GetDirectoryName(DTM500Config.CONFIG_FILE_PATH), null));
            try
            {
                return objManager.GetObject(strResourceId, objCulture);
            }
            catch (MissingManifestResourceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, ex.Message);
                return null;
            }
        }

        #endregion
    }
}
