using System;
using System.Xml;
using System.Reflection;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This class handles the Patch and the UnPatch Updates.
    /// </summary>
    public sealed class DTGSetupHelper
    {
        #region Variables

        INIFile objIniFileContent = new INIFile();
        string strLogFileName = null;
        string strLibraryFolder = null;
        string strWindowsFolder = null;
        string strDebugFolder = null;
        string strDriverFolder = null;
        string strProgramFilesFolder = null;
        string strIniFileName = null;
        string strRegUnregLog = null;

        /// <summary>
        /// The path to the configuration file.
        /// </summary>
        public static readonly string configFilePath;

        /// <summary>
        /// Name of this assembly, replaced by the configuration file name to build the configuration file path.
        /// </summary>
        private const string REMOVEABLE_ASSEMBLY_NAME = "DTGSetupHelper.dll";
        private const string CONFIG_FILE_NAME = "ABBDTM500Config.xml";
        #endregion

        static DTGSetupHelper()
        {
            string strPath = Assembly.GetExecutingAssembly().Location;
            strPath = strPath.Replace(REMOVEABLE_ASSEMBLY_NAME, CONFIG_FILE_NAME);
            configFilePath = strPath;
        }

        #region DTG Patch And UnPatch

        /// <summary>
        /// This function handles the Patch Update for all the drivers present in the DTM500 Library. 
        /// The parameters required for patching are fetched from the xml file which contains the entire driver list for the Patch.
        /// </summary>
        /// <returns>true on success and false on failure</returns>
        public bool RunDTM500Patch()
        {
            try
            {
                Initialize();

                LogMessageToFile("RunDTM500Patch() - DRAVEVIO DTM500 Started Patch Update");

                // Check if the file exists
                if (!File.Exists(Constants.XML_FILE_NAME))
                {
                    LogMessageToFile("RunDTM500Patch() : Returned - No DTMPatchInfo.xml found");
                    return true;
                }

                // Create a new Xml document and load the xml file
                XmlDocument objXMlDoc    = new XmlDocument();
                XmlTextReader objXMLReader = new XmlTextReader(Constants.XML_FILE_NAME);

                // Error checks
                if (objXMLReader == null)
                {
                    LogMessageToFile("RunDTM500Patch() : objXMLReader Object null ");
                    return true;
                }
                if (objXMlDoc == null)
                {
                    LogMessageToFile("RunDTM500Patch() : objXMlDoc Object null ");
                    return true;
                }

                    objXMLReader.XmlResolver = null;

                    // Read the Xml reader
                    objXMLReader.Read();

                    // Let the document read the Xml reader
                    objXMlDoc.Load(objXMLReader);

                    // Read and Store the nodes into an XML node list
                    XmlNodeList objXMlNameNode = objXMlDoc.GetElementsByTagName(Constants.NODE_NAME);
                    XmlNodeList objXMlPatchNode = objXMlDoc.GetElementsByTagName(Constants.NODE_PATCH_FILE);
                    XmlNodeList objXMlVersionNode = objXMlDoc.GetElementsByTagName(Constants.NODE_VERSION);
                    XmlNodeList objXMlDriverFolderNode = objXMlDoc.GetElementsByTagName(Constants.NODE_PATH);
                    XmlNodeList objXMlDriverStartALWView = objXMlDoc.GetElementsByTagName(Constants.NODE_STARTALWVIEW);
                    XmlNodeList objXMlDriverDTM = objXMlDoc.GetElementsByTagName(Constants.NODE_DRIVERDTM);

                    // Error Conditions
                    if (objXMlNameNode == null || objXMlPatchNode == null || objXMlVersionNode == null
                        || objXMlDriverFolderNode == null || objXMlDriverStartALWView == null || objXMlDriverDTM == null)
                    {
                        LogMessageToFile("RunDTM500Patch() : Object null ");
                        return true;
                    }

                    // Read each nodes in the node list one by one.
                    for (int iIndex = 0; iIndex < objXMlNameNode.Count; iIndex++)
                    {
                        string strPatchVersion = GetIniFileValue(strIniFileName, objXMlNameNode[iIndex].InnerText);
                        if (strPatchVersion != null
                            && strPatchVersion.Length != 0
                            && !strPatchVersion.Equals(Constants.HIPHEN))
                        {
                            Version objVerInIni = new Version(strPatchVersion);
                            Version objVerInCurPackage = new Version(objXMlVersionNode[iIndex].InnerText);

                            if (objVerInIni < objVerInCurPackage)
                            {
                                string strPatchPath = strLibraryFolder;
                                strPatchPath += Constants.FOLDER_SEPARATOR + objXMlPatchNode[iIndex].InnerText;
                                LogMessageToFile("RunDTM500Patch() - Installing Patch " + objXMlNameNode[iIndex].InnerText);

                                // UnRegister the Driver dlls
                                UnRegisterDriverdlls(objXMlDriverFolderNode[iIndex].InnerText,
                                                    objXMlDriverStartALWView[iIndex].InnerText,
                                                    objXMlDriverDTM[iIndex].InnerText);

                                // Run the Patch
                                LaunchApplication(strPatchPath, Constants.CMD_LINE_LAUNCH_PATCH);

                                // Run the regasm. This will register the new dlls
                                RunRegasmForDriver(objXMlDriverFolderNode[iIndex].InnerText,
                                                    objXMlDriverStartALWView[iIndex].InnerText,
                                                    objXMlDriverDTM[iIndex].InnerText);

                                if (objXMlNameNode[iIndex].InnerText.Equals(Constants.FEX300_SECTION))
                                {
                                    ChangeFEXRegistryVer(objXMlVersionNode[iIndex].InnerText);
                                }
                                // OK, it is time to update the Ini file.
                                LogMessageToFile("DTGSetupHelper - RunDTM500Patch() : Updating the ini file for " + objXMlNameNode[iIndex].InnerText);

                                SetIniFileValue(strIniFileName, objXMlNameNode[iIndex].InnerText, objXMlVersionNode[iIndex].InnerText);
                            }
                            else
                            {
                                // No Patch is required
                                LogMessageToFile("RunDTM500Patch() - No Patch is required for " + objXMlNameNode[iIndex].InnerText);
                            }
                        }
                        else
                        {
                            // No Patch is required
                            LogMessageToFile("RunDTM500Patch() - No Patch is required for " + objXMlNameNode[iIndex].InnerText);
                        }
                    }
                    
                LogMessageToFile("Patch update Done");
            }
            catch (Exception exp)
            {
                LogMessageToFile("RunDTM500Patch : Exception found " + exp.Message);
                return true;
            }
            return true;
        }
        private void ChangeFEXRegistryVer(string strPatchVer)
        {
            try
            { 
            
                RegistryKey dabc = Registry.LocalMachine;
                dabc = dabc.CreateSubKey(Constants.FEX300_REG_ENTRY);
                
                dabc.SetValue(Constants.REG_KEYNAME, strPatchVer);
            
            }
            catch(Exception es)
            {
                Trace.WriteLine(es.Message);
            }
        
        }

        #endregion

        #region File I/O

        /// <summary>
        /// This function is used to get the values for the given section from the INI file
        /// </summary>
        /// <param name="strFile">FilePath</param>
        /// <param name="strSection">SectionName</param>
        /// <returns>string</returns>
        private string GetIniFileValue(string strFile, string strSection)
        {
            // Look for the section DriverName
            string strValue = "";
            string strIni = "";

            try
            {
                // Read the ini file for the version
                FileInfo objIniFile = new FileInfo(strFile);

                using (StreamReader strIniReader = objIniFile.OpenText())
                {
                    strIni = strIniReader.ReadToEnd();
                    strIniReader.Close();
                }

                objIniFileContent.Contents = strIni;

                int iLoop    = objIniFileContent.Sections.Count;
                for (int iIndex = 0; iIndex < iLoop; iIndex++)
                {
                    string strIntSection = objIniFileContent.Sections[iIndex].Name;

                    if (strSection.Equals(strIntSection))
                    {
                        // Got the section, Now get the valule
                        strValue = objIniFileContent.Sections[iIndex].Keys[2].Value;
                        break;
                    }
                }

                return strValue;
            }
            catch (Exception ioe)
            {
                LogMessageToFile(ioe.Message);
                return null;
            }
        }

        /// <summary>
        /// This function is used set the values for the given section from the INI file
        /// </summary>
        /// <param name="strFile">FilePath</param>
        /// <param name="strSection">SectionName</param>
        private void SetIniFileValue(string strFile, string strSection, string strKeyValue)
        {
            // Look for the section DriverName
            string strIni = "";

            try
            {
                // Read the ini file for the version
                FileInfo objIniFile = new FileInfo(strFile);

                using (StreamReader strIniReader = objIniFile.OpenText())
                {
                    strIni = strIniReader.ReadToEnd();
                    strIniReader.Close();
                }

                objIniFileContent.Contents = strIni;

                int iLoop = objIniFileContent.Sections.Count;
                for (int iIndex = 0; iIndex < iLoop; iIndex++)
                {
                    string strIntSection = objIniFileContent.Sections[iIndex].Name;

                    if (strSection.Equals(strIntSection))
                    {
                        // Got the section, Now get the valule
                        objIniFileContent.Sections[iIndex].Keys[2].Value = strKeyValue;
                        objIniFileContent.Sections[iIndex].Keys[1].Value = strKeyValue;
                        break;
                    }
                }

                objIniFileContent.SaveFile(strFile);
            }
            catch (Exception ioe)
            {
                LogMessageToFile(ioe.Message);
            }
        }

        #endregion

        #region Auxillary functions

        private void Initialize()
        {
            strWindowsFolder = GetWindowsFolder();
            strDebugFolder = GetDebugFolder();
            strProgramFilesFolder = GetProgramFilesFolder();
            strDriverFolder = GetDriverFolder();
            strLibraryFolder = GetLibraryFolder();
            strIniFileName = GetIniFileNameWithPath();
            strLogFileName = strDebugFolder + Constants.PATCH_LOG_FILE;
            strRegUnregLog = strDebugFolder + Constants.REGUNREG_LOG_FILE;
        }

        /// <summary>
        /// This function is used to log error messages to the log file.
        /// </summary>
        /// <param name="strMsg">string : The message to be written to the file</param>
        public void LogMessageToFile(string strMsg)
        {
            try
            {
                strMsg = string.Format(Constants.LOGMSG_FORMAT, DateTime.Now, Constants.COMPONENT_NAME, strMsg);

                File.AppendAllText(strLogFileName, strMsg);
            }
            catch (Exception ioe)
            {
                Trace.WriteLine(ioe.Message);
            }
        }

        /// <summary>
        /// This function launches an application by specifying file name and command line parameters.
        /// </summary>
        /// <param name="strFileName">string. Name of the file to be launched.</param>
        /// <param name="command">string. Command line arguments.</param>
        private void LaunchApplication(string strFileName, string command)
        {
            try
            {
                LogMessageToFile("LaunhApplication() : " + strFileName + "  " + command);

                ProcessStartInfo objProcStartInfo = new ProcessStartInfo();

                objProcStartInfo.CreateNoWindow = false;
                objProcStartInfo.FileName = strFileName;
                objProcStartInfo.Arguments = command;
                objProcStartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                using (Process objProc = Process.Start(objProcStartInfo))
                {
                    objProc.WaitForExit();
                }
            }
            catch (Exception exep)
            {
                LogMessageToFile("LaunchApplication() : Exception found " + exep.Message);
            }
        }

        /// <summary>
        /// This function is used to call the regasm.exe with the required parameters to register the dynamic link libraries read by the assembly definition node in the XML file.
        /// </summary>
        /// <param name="strDTMFolder">string : The name of the folder where this driver is installed.</param>
        /// <param name="strDriverStartAlwView">The StartAlwView binary name without the extension..dll </param>
        /// <param name="strDriverDTM">The Driver name without the extension..dll </param>
        private void RunRegasmForDriver(string strDTMFolder,
                                        string strDriverStartAlwView,
                                        string strDriverDTM)
        {
            string strViewFileName = Constants.QUOTE + strWindowsFolder + Constants.REGASM_EXE + Constants.QUOTE;
            string strStartAlwView = strDriverFolder + Constants.DRIVER
                                    + strDTMFolder
                                    + strDriverStartAlwView
                                    + Constants.DLL_EXTENSION;
            string strStartAlwTlb = strDriverFolder + Constants.DRIVER
                                    + strDTMFolder
                                    + strDriverStartAlwView
                                    + Constants.TLB_EXTENSION;
            string strParam1 = Constants.QUOTE + strStartAlwView + Constants.QUOTE + Constants.TLB_OPTION
                                                                 + Constants.QUOTE + strStartAlwTlb + Constants.QUOTE
                                                                 + Constants.SILENT_OPTION;
            LaunchApplication(strViewFileName, strParam1);

            string strDriverFile = strDriverFolder + Constants.DRIVER
                                    + strDTMFolder
                                    + strDriverDTM
                                    + Constants.DLL_EXTENSION;
            strStartAlwTlb = strDriverFolder + Constants.DRIVER
                             + strDTMFolder
                             + strDriverDTM
                             + Constants.TLB_EXTENSION;
            string strParam3 = Constants.QUOTE + strDriverFile + Constants.QUOTE + Constants.TLB_OPTION + Constants.QUOTE
                                + strStartAlwTlb + Constants.QUOTE + Constants.SILENT_OPTION;

            LaunchApplication(strViewFileName, strParam3);
        }

        /// <summary>
        /// This function is used to Unregister both GAC and Local dynamic link library files.
        /// </summary>
        /// <param name="strDTMFolder">Name of the folder where the DTM is located</param>
        /// <param name="strDriverStartAlwView">Name of the startalwview aka DD object</param>
        /// <param name="strDriverDTM">Name of the driver aka communication object</param>
        private void UnRegisterDriverdlls(string strDTMFolder,
                                            string strDriverStartAlwView,
                                            string strDriverDTM)
        {
            try
            {
                string strViewFileName = Constants.QUOTE + strWindowsFolder + Constants.REGASM_EXE + Constants.QUOTE;
                string strDriverView = strDriverFolder + Constants.DRIVER
                                        + strDTMFolder
                                        + strDriverStartAlwView
                                        + Constants.DLL_EXTENSION;


                string strStartAlwTlb = strDriverFolder + Constants.DRIVER
                                        + strDTMFolder
                                        + strDriverStartAlwView
                                        + Constants.TLB_EXTENSION;

                string strParam1 = Constants.QUOTE + strDriverView + Constants.QUOTE + Constants.TLB_OPTION
                                    + Constants.QUOTE + strStartAlwTlb + Constants.QUOTE
                                    + Constants.UNREGISTER_OPTION + Constants.SILENT_OPTION;

                LaunchApplication(strViewFileName, strParam1);
                
                File.Delete(strStartAlwTlb);
                string strUninstallFile = strDriverFolder + Constants.DRIVER
                                        + strDTMFolder
                                        + strDriverDTM
                                        + Constants.DLL_EXTENSION;
                string strStartAlwTlb2 = strDriverFolder + Constants.DRIVER
                                        + strDTMFolder
                                        + strDriverDTM
                                        + Constants.TLB_EXTENSION;
                string strParam2 = Constants.QUOTE + strUninstallFile + Constants.QUOTE + Constants.TLB_OPTION
                                    + Constants.QUOTE + strStartAlwTlb2 + Constants.QUOTE
                                    + Constants.UNREGISTER_OPTION + Constants.SILENT_OPTION;

                LaunchApplication(strViewFileName, strParam2);
                File.Delete(strStartAlwTlb2);

                // Unpatch the GAC
                string strPatchFolder = Environment.GetEnvironmentVariable(Constants.TEMP_FOLDER);
                strViewFileName = Constants.QUOTE + strPatchFolder + Constants.GACUTIL_EXE + Constants.QUOTE;
                strParam2 = Constants.UNINSTALL_OPTION + strDriverDTM + Constants.SILENT_OPTION;
                LaunchApplication(strViewFileName, strParam2);
                strParam2 = Constants.UNINSTALL_OPTION + strDriverStartAlwView + Constants.SILENT_OPTION;
                LaunchApplication(strViewFileName, strParam2);
                
                Directory.Delete(strWindowsFolder + Constants.ASSEMBLY_GAC + strDriverDTM, true);
                Directory.Delete(strWindowsFolder + Constants.ASSEMBLY_GAC + strDriverStartAlwView, true);

                // Now delete the original files
                File.Delete(strDriverView);
                File.Delete(strUninstallFile);
            }
            catch (Exception enInfo)
            {
                LogMessageToFile("UnRegisterDriverdlls() : Exception found " + enInfo.Message);
            }
        }

        /// <summary>
        /// This function is used to get the debug folder path
        /// </summary>
        /// <returns>string</returns>
        private string GetDebugFolder()
        {
            string strPath = strWindowsFolder + Constants.FOLDER_SEPARATOR + Constants.DEBUG_FOLDER + Constants.FOLDER_SEPARATOR;

            return strPath;
        }

        /// <summary>
        /// This function is used to get the library folder path
        /// </summary>
        /// <returns>string</returns>
        private string GetLibraryFolder()
        {
            string strPath = strProgramFilesFolder + Constants.INSTALLEDLOC + Constants.LIBRARY_FOLDER;

            return strPath;
        }

        /// <summary>
        /// This function is used to get the INI file path
        /// </summary>
        /// <returns>string</returns>
        private string GetIniFileNameWithPath()
        {
            string strPath = strProgramFilesFolder + Constants.INSTALLEDLOC + Constants.DTM_INFO_INI_FILE;

            return strPath;
        }

        /// <summary>
        /// This function is used to get the windows folder path
        /// </summary>
        /// <returns>string</returns>
        private string GetWindowsFolder()
        {
            return Environment.GetEnvironmentVariable(Constants.WINDOWS_FOLDER);
        }

        /// <summary>
        /// This function is used to get the program files folder path
        /// </summary>
        /// <returns>string</returns>
        private string GetProgramFilesFolder()
        {
            return Environment.GetEnvironmentVariable(Constants.PROGRAM_FILES);
        }
        
        /// <summary>
        /// This function is used to get the driver folder path
        /// </summary>
        /// <returns>string</returns>
        private string GetDriverFolder()
        {
            string strFolder = Environment.CurrentDirectory.ToString();
            string[] folders = strFolder.Split(Constants.SPLIT_CHARACTER);
            string strDriverFolder = "";

            foreach (string folder in folders)
            {
                if (folder.Equals(Constants.LIBRARY_FOLDER_NAME))
                {
                    break;
                }

                strDriverFolder = strDriverFolder + folder + Constants.FOLDER_SEPARATOR;
            }

            return strDriverFolder;
        }
        #endregion
    }
}
