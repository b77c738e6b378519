/*
 * Builds the DTM list dialog from a package INI file. For each section it sets positional flag
 * keys that record whether that entry is to be installed, updated or uninstalled. ShowGUI reads
 * the package file and an optional system INI file, copies system-only sections into the package
 * data, and compares versions to set the flags. It then marks internal builds, writes the result
 * to a copy in the TEMP folder, re-sorts that copy and hands it to DTMLists. The other public
 * methods re-read a given file into the shared cdIni field and query a section by index. Each call
 * therefore overwrites whatever cdIni held before.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace DTM500BuildHelper
{
    internal sealed class Constants
    {

        #region enums
        /// <summary>
        /// These are positional key indexes within a section, not key names. Every lookup uses
        /// Keys[n], so keys must appear in this order: name, package version, system version, the
        /// three flags, internal build, and optionally a display name at position 7.
        /// </summary>
        public const int INSTALL = 3;
        public const int UNISTALL = 4;
        public const int UPDATE = 5;
        public const int DTMNAME = 0;
        public const int INPACKAGE = 1;
        public const int INSYSTEM = 2;
        public const int INTERNALBUILD = 6;
        public const int DISPLAY_NAME = 7;
        #endregion

        #region Strings
        public const String DTM500LIBRARY = "DTM500 Library";
        public const String RESOURCEFILE = "ABBDTM500SETUP";
        #endregion

        #region RCisHome -- to match the RCisHome panel
        public const int YAXIS = 22;
        public const int nIncreasedSize = 158;
        #endregion

    }

    public sealed class DTM500SetupHelper
    {
        /// <summary>
        /// Set when no system INI file path is given.
        /// </summary>
        public bool bFromAddRRemove;

        /// <summary>
        /// Working copy path: %TEMP%\DTMInfo.ini. ShowGUI saves the merged data here, sorts it in
        /// place and passes this path to the dialog.
        /// </summary>
        private string strEnviromentPath = (Environment.GetEnvironmentVariable("TEMP") + (@"\" + "DTMInfo.ini"));

        /// <summary>
        /// Contents of the strCDIniContent file.
        /// </summary>
        private string strCDIniContent = "";

        /// <summary>
        /// Contents of the strSysIniContent file.
        /// </summary>
        private string strSysIniContent = "";  

        /// <summary>
        /// Instance of user-defined INIFile object for DTM500Library_5.ini.
        /// </summary>
        private INIFile cdIni = new INIFile();
        
        /// <summary>
        /// Instance of user-defined INIFile object for for SetupSys.ini.
        /// </summary>
        private INIFile sysIni = new INIFile();

        public DTM500SetupHelper()
        {
            // reserved
        }

        /// <summary>
        /// Determines whether internal build is needed to be installed for selected item.
        /// </summary>
        /// <remarks>
        /// SharedFolders -> Internal Build. 
        /// </remarks>
        private bool CheckInternalBuild(String filePath, String sectionName)
        {
            // Replaces the file name with the section name and checks for a marker file. For
            // example, "D:\Pkg\DTMInfo.ini" with section "Foo" checks
            // "D:\Pkg\Foo\InternalBuild.inx".
            int iFolderLocation = 0;
            String strFolderPath = "";
            FileInfo file = new FileInfo(filePath);
            // If filePath does not contain "DTMInfo.ini", LastIndexOf returns -1 and Substring
            // throws ArgumentOutOfRangeException.
            iFolderLocation = filePath.LastIndexOf("DTMInfo.ini");
            strFolderPath = filePath.Substring(0, iFolderLocation);
            strFolderPath = strFolderPath + sectionName + (@"\" + "InternalBuild.inx");
            file = new FileInfo(strFolderPath);
            if (true == file.Exists)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Verifies if a newer version of the DTM500 package is available from the DTM package install. 
        /// </summary>
        private bool CheckVersions(String cdVersion, String sysVersion)
        {
            bool blnRetVal = false;  // assume we DO NOT need to change version number
            char[] delimiters = new char[] { '.' };
            // Empty parts are dropped, so "1..2.3.4" is read as 1, 2, 3, 4.
            string[] arrCDVersions = cdVersion.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            string[] arrSysVersions = sysVersion.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

            if (Convert.ToInt32(arrCDVersions[0].ToString()) == Convert.ToInt32(arrSysVersions[0].ToString()))
            {
                if (Convert.ToInt32(arrCDVersions[1].ToString()) == Convert.ToInt32(arrSysVersions[1].ToString()))
                {
                    if (Convert.ToInt32(arrCDVersions[2].ToString()) == Convert.ToInt32(arrSysVersions[2].ToString()))
                    {
                        if (Convert.ToInt32(arrCDVersions[3].ToString()) > Convert.ToInt32(arrSysVersions[3].ToString()))
                        {
                            blnRetVal = true;
                        }
                        else
                            blnRetVal = false;
                    }
                    else if (Convert.ToInt32(arrCDVersions[2].ToString()) > Convert.ToInt32(arrSysVersions[2].ToString()))
                    {
                        blnRetVal = true;  // install update
                    }
                    else
                        blnRetVal = false;
                }
                else if (Convert.ToInt32(arrCDVersions[1].ToString()) > Convert.ToInt32(arrSysVersions[1].ToString()))
                {
                    blnRetVal = true;  // install update
                }
                else
                    blnRetVal = false;
            }
            else if (Convert.ToInt32(arrCDVersions[0].ToString()) > Convert.ToInt32(arrSysVersions[0].ToString()))
            {
                blnRetVal = true;  // install update
            }
            else
                blnRetVal = false;
            return blnRetVal;
        }

        public bool DeleteSection(int index, String filePath)
        {
            try
            {
                FileInfo cd = new FileInfo(filePath);
                using (StreamReader sr = cd.OpenText())
                {
                    strCDIniContent = sr.ReadToEnd();
                    sr.Close();
                }
                cdIni.Contents = strCDIniContent;
                // The section is chosen by index, then deleted by its name. The whole file is then
                // rewritten from cdIni.
                bool blnRetVal = cdIni.DeleteSection(cdIni.Sections[index].Name);
                cdIni.SaveFile(filePath);
                return blnRetVal;
            }
            catch (NullReferenceException e)
            {
                // Only NullReferenceException is caught here; any other failure propagates to the
                // caller.
                Trace.WriteLine(e.Message, e.Source);
                return false;
            }

        }
        /// <summary>
        /// Returns 1 as soon as some section after the first has key 3 equal to "0" and key 4 not
        /// equal to "0"; otherwise it returns 0. For example, flags (0,1) in any section give 1.
        /// Flags (1,0) or (0,0) in every section give 0.
        /// </summary>
        public int UninstallProduct(string filePath)
        {
            int iRetVal = 0;
            FileInfo cd = new FileInfo(filePath);
            using (StreamReader sr = cd.OpenText())
            {
                strCDIniContent = sr.ReadToEnd();
                sr.Close();
            }
            cdIni.Contents = strCDIniContent;

            // Starts at 1, skipping the first section. SortINIFile also treats that section as a
            // header and keeps it first.
            for (int i = 1; i < cdIni.Sections.Count; i++)
            {
                if (cdIni.Sections[i].Keys[3].Value == "0") 
                {
                    if (cdIni.Sections[i].Keys[4].Value == "0") 
                    {
                        iRetVal = 0;
                        continue;
                    }
                    else
                    {
                        iRetVal = 1;
                        break;
                    }
                }
                else
                {
                    iRetVal = 0;
                }
            }

            return iRetVal;
        }
        /// <summary>
        /// Returns 1 only when no section after the first has key 3 equal to "1", and every section
        /// whose key 2 is not "-" has key 4 equal to "1". A file with only the first section
        /// returns 1.
        /// </summary>
        public int UninstallLibrary(string filePath)
        {
            int iRetVal = 1;
            FileInfo cd = new FileInfo(filePath);
            using (StreamReader sr = cd.OpenText())
            {
                strCDIniContent = sr.ReadToEnd();
                sr.Close();
            }
            cdIni.Contents = strCDIniContent;

            for (int i = 1; i < cdIni.Sections.Count; i++)
            {
                if (cdIni.Sections[i].Keys[2].Value != "-")
                {
                    if (cdIni.Sections[i].Keys[4].Value == "1") 
                    {
                        iRetVal = 1;
                    }
                    else
                    {
                        iRetVal = 0;
                        break;
                    }
                }
                // This check runs for every section, whether or not key 2 is "-".
                if (cdIni.Sections[i].Keys[3].Value == "1") 
                {
                    iRetVal = 0;
                    break;
                }
            }

            return iRetVal;
        }

        /// <summary>
        /// Any failure, such as a missing file or an index out of range, is logged and gives null.
        /// </summary>
        public string GetSectionName(int index, string filePath)
        {
            try
            {
                FileInfo cd = new FileInfo(filePath);
                using (StreamReader sr = cd.OpenText())
                {
                    strCDIniContent = sr.ReadToEnd();
                    sr.Close();
                }
                cdIni.Contents = strCDIniContent;

                return cdIni.Sections[index].Name;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message, e.Source);
                return null;
            }
        }

        public string GetDTMDisplayName(int index, string filePath)
        {
            string strRetVal = "";
            try
            {
                FileInfo cd = new FileInfo(filePath);
                using (StreamReader sr = cd.OpenText())
                {
                    strCDIniContent = sr.ReadToEnd();
                    sr.Close();
                }
                cdIni.Contents = strCDIniContent;
                // Display names exist only when a section has more than seven keys. Otherwise the
                // DTM name at position 0 is used, even if the display name would have been empty.
                if (cdIni.Sections[index].Keys.Count > Constants.DISPLAY_NAME)
                {
                    strRetVal = cdIni.Sections[index].Keys[Constants.DISPLAY_NAME].Value;
                }
                else
                {
                    strRetVal = cdIni.Sections[index].Keys[Constants.DTMNAME].Value;
                }

                return strRetVal;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message, e.Source);
                return null;
            }
        }

        /// <summary>
        /// Returns the section's DTM name with every '/' removed. For example, "AB/C/D" becomes
        /// "ABCD". Any failure gives null.
        /// </summary>
        public string GetDTMName(int index, string filePath)
        {
            string strRetVal = "";
            int iSlashIndex = 0;
            try
            {
                FileInfo cd = new FileInfo(filePath);
                using (StreamReader sr = cd.OpenText())
                {
                    strCDIniContent = sr.ReadToEnd();
                    sr.Close();
                }
                cdIni.Contents = strCDIniContent;

                strRetVal = cdIni.Sections[index].Keys[Constants.DTMNAME].Value;
                if (!string.IsNullOrEmpty(strRetVal))
                {

                    iSlashIndex = strRetVal.IndexOf('/');

                   // remove all '/, if none is founded removing '/' did not have any effect
                    iSlashIndex = strRetVal.IndexOf('/');
                    // Each pass removes the first remaining slash and searches again, ending when
                    // IndexOf returns -1.
                    while (iSlashIndex >= 0)
                    {
                        strRetVal = strRetVal.Remove(iSlashIndex, 1);
                        iSlashIndex = strRetVal.IndexOf('/');  // search other "/" present in list
                    }
                }
                return strRetVal;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message, e.Source);
                return null;
            }
        }

        /// <summary>
        /// The count includes the first (header) section. There is no exception handling, so a
        /// missing file throws to the caller.
        /// </summary>
        public int GetSectionCount(string filePath)
        {
            FileInfo cd = new FileInfo(filePath);
            using (StreamReader sr = cd.OpenText())
            {
                strCDIniContent = sr.ReadToEnd();
                sr.Close();
            }
            cdIni.Contents = strCDIniContent;

            return cdIni.Sections.Count;
        }

        /// <summary>
        /// Rewrites the file with the first section first, followed by three groups: sections with
        /// INSTALL=1, then UPDATE=1, then UNISTALL=1. Each group is ordered by display name,
        /// falling back to DTM name, using the SortedList default comparer. A section with no flag
        /// set is dropped. A section with several flags set appears once per flag.
        /// </summary>
        private bool SortINIFile(String strSrcIniFile)
        {
            String str = "";
            FileInfo Org = new FileInfo(strSrcIniFile);

            INIFile iniOriginal = new INIFile();
            INIFile iniSorted = new INIFile();
            int isSelected;
            int isRCEStandard;
            int isRCECompanion;
            System.Collections.SortedList SortedRCentralApps = new System.Collections.SortedList();
            System.Collections.SortedList SortedRCESApps = new System.Collections.SortedList();
            System.Collections.SortedList SortedRCECApps = new System.Collections.SortedList();
            List<Section> lstSection = new List<Section>();
            Section section = new Section();

            String strKey = "";
           
            String strAppName = "";
            using (StreamReader sr = Org.OpenText())
            {
                str = sr.ReadToEnd();
                iniOriginal.Contents = str;
                sr.Close();
            }
            // The first section is copied before sorting so it stays at the top.
            section = iniOriginal.GetSection(iniOriginal.Sections[0].Name);
            iniSorted.AddSection(section);

            // Load into SortedList.
            for (int i = 1; i < iniOriginal.Sections.Count; i++)
            {
                // Convert.ToInt32 throws FormatException on a non-numeric flag value.
                isSelected = System.Convert.ToInt32(iniOriginal.Sections[i].Keys[Constants.INSTALL].Value);
                if (1 == isSelected) 
                {
                    strAppName = "";
                    if (iniOriginal.Sections[i].Keys.Count > Constants.DISPLAY_NAME)
                    {
                        strAppName = iniOriginal.Sections[i].Keys[Constants.DISPLAY_NAME].Value;
                    }
                    if (string.IsNullOrEmpty(strAppName))
                    {
                        strAppName = iniOriginal.Sections[i].Keys[Constants.DTMNAME].Value;
                    }
                    strKey = strAppName;
                    // SortedList.Add throws ArgumentException when two sections in the same group
                    // share a name.
                    SortedRCentralApps.Add(strKey, iniOriginal.Sections[i].Name);
                }

                isRCECompanion = System.Convert.ToInt32(iniOriginal.Sections[i].Keys[Constants.UPDATE].Value);
                if (1 == isRCECompanion) 
                {
                    strAppName = "";
                    if (iniOriginal.Sections[i].Keys.Count > Constants.DISPLAY_NAME)
                    {
                        strAppName = iniOriginal.Sections[i].Keys[Constants.DISPLAY_NAME].Value;
                    }
                    if (string.IsNullOrEmpty(strAppName))
                    {
                        strAppName = iniOriginal.Sections[i].Keys[Constants.DTMNAME].Value;
                    }
                    strKey = strAppName;
                    SortedRCECApps.Add(strKey, iniOriginal.Sections[i].Name);
                }

                isRCEStandard = System.Convert.ToInt32(iniOriginal.Sections[i].Keys[Constants.UNISTALL].Value);
                if (1 == isRCEStandard) 
                {
                    strAppName = "";
                    if (iniOriginal.Sections[i].Keys.Count > Constants.DISPLAY_NAME)
                    {
                        strAppName = iniOriginal.Sections[i].Keys[Constants.DISPLAY_NAME].Value;
                    }
                    if (string.IsNullOrEmpty(strAppName))
                    {
                        strAppName = iniOriginal.Sections[i].Keys[Constants.DTMNAME].Value;
                    }
                    strKey = strAppName;
                    SortedRCESApps.Add(strKey, iniOriginal.Sections[i].Name);
                }
            }
            // Add the sections in sorted order.
            foreach (System.Collections.DictionaryEntry de in SortedRCentralApps)
            {
                // Each sorted entry maps a name to a section name. The section content is fetched
                // back from the original data.
                section = iniOriginal.GetSection(de.Value.ToString());
                iniSorted.AddSection(section);
            }

            foreach (System.Collections.DictionaryEntry de in SortedRCECApps)
            {
                section = iniOriginal.GetSection(de.Value.ToString());
                iniSorted.AddSection(section);
            }

            foreach (System.Collections.DictionaryEntry de in SortedRCESApps)
            {
                section = iniOriginal.GetSection(de.Value.ToString());
                iniSorted.AddSection(section);
            }
            SortedRCentralApps.Clear();
            SortedRCESApps.Clear();
            SortedRCECApps.Clear();

            // The sorted data replaces the file it was read from. cdIni is then swapped for the
            // sorted copy, so the dialog receives the sorted order.
            iniSorted.SaveFile(strSrcIniFile);
            cdIni = iniSorted;

            return true;
        }

        /// <summary>
        /// Shows the DTM list dialog.
        /// </summary>
        public int ShowGUI(String cdPath, String sysPath, int countryCode)
        {
            try
            {
                List<Section> sections = new List<Section>();
                Section sysSection = new Section();
                Section cdSection = new Section();

                bool blnHasChanged = false;
                string verStr = "";

                // Both buffers are reset so nothing from an earlier call leaks into this one.
                strCDIniContent = "";
                strSysIniContent = "";

                //CD
                //
                FileInfo cd = new FileInfo(cdPath);
                // A missing package file throws FileNotFoundException, which the handler below
                // turns into Constants.INSTALL.
                using (StreamReader sr = cd.OpenText())
                {
                    strCDIniContent = sr.ReadToEnd();
                    cdIni.Contents = strCDIniContent;
                    sr.Close();
                }

                //SYSTEM
                //
                //Check to see if sysPath is valid.
                if (!string.IsNullOrEmpty(sysPath))
                {
                    cd = new FileInfo(sysPath);
                    // If the system file does not exist, sysIni keeps whatever contents it already
                    // had.
                    if (cd.Exists)
                    {
                        using (StreamReader sr = cd.OpenText())
                        {
                            strSysIniContent = sr.ReadToEnd();
                            sysIni.Contents = strSysIniContent;
                            sr.Close(); 
                        }
                    }
                }
                else
                {
                    // An empty system path is the only case that sets this flag; it is passed on
                    // to the dialog.
                    bFromAddRRemove = true;
                }

                // search for missing keys but present in system ini file
                if (sysIni.Sections.Count >= 0)
                {
                    // Loop through the Sections of SetupSys.ini
                    // if Section is missing from CD file just add it
                    // otherwise it is present in Sys and CD file so check if update is availble
                    for (int i = 0; i < sysIni.Sections.Count; i++)
                    {
                        // A new Section holds only the name. Keys are copied one by one below, and
                        // only when the package file lacks this section.
                        sysSection = new Section(sysIni.Sections[i].Name);
                        cdSection = cdIni.GetSection(sysSection.Name);

                        if (cdSection == null)
                        {
                            // Copying keys 0 through 6 requires the system section to have at
                            // least seven keys; fewer throws IndexOutOfRangeException.
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.DTMNAME].Name, sysIni.Sections[i].Keys[Constants.DTMNAME].Value));
                            verStr = sysIni.Sections[i].Keys[Constants.INPACKAGE].Value + "#";
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.INPACKAGE].Name, verStr));
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.INSYSTEM].Name, sysIni.Sections[i].Keys[Constants.INSYSTEM].Value));
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.INSTALL].Name, sysIni.Sections[i].Keys[Constants.INSTALL].Value));
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.UNISTALL].Name, sysIni.Sections[i].Keys[Constants.UNISTALL].Value));
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.UPDATE].Name, sysIni.Sections[i].Keys[Constants.UPDATE].Value));
                            sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.INTERNALBUILD].Name, sysIni.Sections[i].Keys[Constants.INTERNALBUILD].Value));
                            if (sysIni.Sections[i].Keys.Count > Constants.DISPLAY_NAME)
                            {
                                sysSection.Keys.Add(new Key(sysIni.Sections[i].Keys[Constants.DISPLAY_NAME].Name, sysIni.Sections[i].Keys[Constants.DISPLAY_NAME].Value));
                            }
                            
                            cdIni.AddSection(sysSection);
                        }
                        else if (sysIni.Sections[i].Keys[Constants.INSYSTEM].Value != "-")//Check for if there the file has the RCE Version Filled
                        {
                            // Both branches copy the system version into the package section. If
                            // the package is newer, only UPDATE is set; otherwise only UNISTALL is
                            // set.
                            blnHasChanged = CheckVersions(cdSection.Keys[Constants.INPACKAGE].Value,  // version from CD-Ini
                                                          sysIni.Sections[i].Keys[Constants.INSYSTEM].Value);  // version from SetupSys.ini
                            if (blnHasChanged)
                            {
                                cdSection.Keys[Constants.INSTALL].Value = "0";
                                cdSection.Keys[Constants.UNISTALL].Value = "0";
                                cdSection.Keys[Constants.UPDATE].Value = "1";
                                cdSection.Keys[Constants.INSYSTEM].Value = sysIni.Sections[i].Keys[Constants.INSYSTEM].Value;
                            }
                            else
                            {
                                cdSection.Keys[Constants.INSTALL].Value = "0";
                                cdSection.Keys[Constants.UNISTALL].Value = "1";
                                cdSection.Keys[Constants.UPDATE].Value = "0";
                                cdSection.Keys[Constants.INSYSTEM].Value = sysIni.Sections[i].Keys[Constants.INSYSTEM].Value;
                            }

                        }
                    }
                }

                // check if internal build is set
                for (int i = 0; i < cdIni.Sections.Count; i++)
                {
                    // This check covers every section, including the first, and includes sections
                    // added from the system file above.
                    if (CheckInternalBuild(cdPath, cdIni.Sections[i].Name))
                    {
                        cdIni.Sections[i].Keys[Constants.INTERNALBUILD].Value = "1";
                    }
                }
                // The save must come before sorting, because SortINIFile reads its input from this
                // path rather than from cdIni.
                cdIni.SaveFile(strEnviromentPath);

                // Sort data alphabetically
                SortINIFile(strEnviromentPath);

                // show the DTM500 dialog here

                DTMLists gui = new DTMLists(cdIni, cdPath, countryCode, bFromAddRRemove);
                // The dialog is given the TEMP copy path, not the package path passed to its
                // constructor.
                gui.strPath = strEnviromentPath;
                gui.ShowDialog();

                // The caller receives whatever result code the dialog set.
                return (gui.intResult);
            }
            catch (IndexOutOfRangeException e)
            {
                // Short sections or versions with fewer than four parts land here. The method then
                // returns Constants.INSTALL (3), the same as a missing package file.
                Trace.WriteLine(e.Message, e.Source);
                return Constants.INSTALL;
            }
            catch (FileNotFoundException e)
            {
                Trace.WriteLine(e.Message, e.Source);
                return Constants.INSTALL;
            }

        }
    }
}
