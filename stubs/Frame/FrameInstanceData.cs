// Stand-in for the FDT frame's instance-data store (the project database in which a frame keeps the
// data set of each DTM instance): a file with one line per key, the data base64-encoded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DRAVEVIO.DTM500.Library;

namespace FrameStandIn
{
    public sealed class FrameInstanceData : IFbInstanceData
    {
        #region Declaration Section
        private readonly string strFileName;
        private readonly Dictionary<string, string> dictData = new Dictionary<string, string>(StringComparer.Ordinal);
        #endregion

        #region Constructors
        /// <summary>The store kept in a file; what the file holds is read at once.</summary>
        public FrameInstanceData(string fileName)
        {
            strFileName = fileName;
            if (File.Exists(fileName))
            {
                foreach (string strLine in File.ReadAllLines(fileName))
                {
                    int intTab = strLine.IndexOf('\t');
                    if (intTab > 0)
                    {
                        dictData[strLine.Substring(0, intTab)] = Encoding.UTF8.GetString(Convert.FromBase64String(strLine.Substring(intTab + 1)));
                    }
                }
            }
        }
        #endregion

        #region IFbInstanceData Members
        public bool ReadData(string sKey, out string sData)
        {
            return dictData.TryGetValue(sKey, out sData);
        }

        public bool WriteData(string sKey, string sData)
        {
            dictData[sKey] = sData ?? string.Empty;
            List<string> lstLines = new List<string>();
            foreach (KeyValuePair<string, string> objEntry in dictData)
            {
                lstLines.Add(objEntry.Key + "\t" + Convert.ToBase64String(Encoding.UTF8.GetBytes(objEntry.Value)));
            }
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(strFileName)));
                File.WriteAllLines(strFileName, lstLines.ToArray());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
        #endregion
    }
}
