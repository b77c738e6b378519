/*
 * Looks up images and strings by name through a file-based ResourceManager, using one culture
 * fixed at construction. When a resource set cannot be found, each lookup logs a trace line and
 * returns a fallback value instead of throwing.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Drawing;
using System.Diagnostics;

namespace BuildHelper
{
	internal class Resourcer
	{
		private ResourceManager m_ResourceMgr;
		private CultureInfo m_CulturalInfo;
		private string strPath = "";


		/// <summary>
		/// culture is a numeric culture identifier passed to CultureInfo. If the path or the file
		/// name is null, no manager is created. Every later lookup then throws
		/// NullReferenceException, which the handlers below turn into a fallback value.
		/// </summary>
		public Resourcer(int culture,String sPath, String sResourceFileName)    //the user input the specified language
		{
            strPath = sPath;
            string sFilename = sResourceFileName;

            if (strPath != null && sFilename != null)
            {
                m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(sFilename, strPath, null);
            }
            else
            {
                Trace.WriteLine("Path for Resource files is missing");
            }

            m_CulturalInfo = new CultureInfo(culture);
		}


		/// <summary>
		/// Returns null for an empty name, for a missing manager and for a missing resource set.
		/// </summary>
		internal Image GetImage(string imageName)
		{
			try
			{
				if(!string.IsNullOrEmpty(imageName))
					return (Image) m_ResourceMgr.GetObject(imageName,m_CulturalInfo);
				else
					return null;
			}
			catch(NullReferenceException e)
			{
				Trace.WriteLine("Error Occured in ResourceServer  " + e.StackTrace);
				return null;
			}
			catch(MissingManifestResourceException e)
			{
				Trace.WriteLine("Error Occured in ResourceServer  " + e.StackTrace);
				return null;
			}

		}
			

		/// <summary>
		/// An empty name gives string.Empty, and so does any caught exception.
		/// </summary>
		internal string GetString(string resourceName)
		{
			try
			{
				if (!string.IsNullOrEmpty(resourceName))
				{
					string RetValueString;

					RetValueString = m_ResourceMgr.GetString(resourceName, m_CulturalInfo);

					// A name with no matching entry is returned unchanged. For example,
					// GetString("Title") with no "Title" entry returns "Title".
					if (RetValueString == null)
						return resourceName;
					else
						return RetValueString;
				}
				else
					return string.Empty;
			}
			catch(NullReferenceException e)
			{
				Trace.WriteLine("Error Occured in ResourceServer  " + e.StackTrace);
				return string.Empty;
			}
			catch(MissingManifestResourceException e)
			{
				Trace.WriteLine("Error Occured in ResourceServer  " + e.StackTrace);
				return string.Empty;
			}
		}
	}
}
