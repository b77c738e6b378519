using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
#region INIFile class
    /// <summary>
    /// this class provides a object based way of handling INI files.
    /// <para>if a constructor with no parameters is used, then <see cref="INIFile.LoadFile()">LoadFile()</see> or <see cref="INIFile.LoadFile(string)">LoadFile(string FileName)</see> method should be called before using the INI file methods.</para>
    /// <para>sections can be created and deleted.</para>
    /// </summary>
    public sealed class INIFile
    {
        // Member variables
        public System.IO.FileInfo File;

        public string SectionOpenChar = "[";
        public string SectionCloseChar = "]";
        public char NameValueDelimChar = '=';
        public char CommentChar = ';';

        public System.Collections.Generic.List<INIFileSection> Sections = new System.Collections.Generic.List<INIFileSection>();

        public INIFile()
        {
        }

        public INIFile(System.IO.FileInfo File)
        {
            this.LoadFile(File);
        }

        public INIFile(string FileName)
        {
            this.LoadFile(FileName);
        }

        // Methods
        /// <summary>
        /// this loads the ini file previously opened.
        /// </summary>
        public void LoadFile()
        {
            if ((File != null))
            {
                LoadFile(File);
            }
        }

        /// <summary>
        /// this loads the INI file given by <paramref name="FileName"/>.
        /// </summary>
        /// <param name="FileName">This is the filename to be loaded.</param>
        public void LoadFile(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                LoadFile();
            }
            else
            {
                LoadFile(new System.IO.FileInfo(FileName));
            }
            return;
        }

        /// <summary>
        /// this loads the INI file given by <paramref name="File"/>.
        /// </summary>
        /// <param name="File">This is a FileSystemInfo object referring to the file to be opened.</param>
        public void LoadFile(System.IO.FileInfo File)
        {
            string strIni = null;

            if (File == null)
            {
                this.LoadFile();
                return;
            }

            this.File = File;

            using (System.IO.StreamReader strIniReader = File.OpenText())
            {
                strIni = strIniReader.ReadToEnd();
                strIniReader.Close();
            }

            Contents = strIni;
        }

        /// <summary>
        /// this saves the ini file.
        /// </summary>
        public void SaveFile()
        {
            if ((File != null))
            {
                SaveFile(File);
            }
        }

        /// <summary>
        /// this saves the ini file with the filename given by <paramref name="FileName"/>.
        /// </summary>
        /// <param name="FileName">This is the name of the file to be saved.</param>
        public void SaveFile(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                SaveFile();
            }
            else
            {
                SaveFile(new System.IO.FileInfo(FileName));
            }
        }

        /// <summary>
        /// this saves the ini file with the fileinfo given by <paramref name="File"/>.
        /// </summary>
        /// <param name="File">This is the FileSystemInfo object referring to the file to be saved.</param>
        public void SaveFile(System.IO.FileInfo File)
        {
            if (File == null)
            {
                SaveFile();
                return;
            }

            // store file
            this.File = File;

            // remove readonly attributes
            if (File.Exists)
            {
                File.Attributes = System.IO.FileAttributes.Normal;
            }

            // write the file
            using (System.IO.StreamWriter objIni = File.CreateText())
            {
                objIni.Write(Contents);

                // flush and close the file handle
                objIni.Flush();
                objIni.Close();
            }
        }

        /// <summary>
        /// this method deletes section with name <paramref name="sectionName"/>.
        /// returns true if the section is found and false if not.
        /// </summary>
        /// <param name="sectionName">SectionName to be deleted.</param>
        /// <returns>bool</returns>
        public bool DeleteSection(string sectionName)
        {
            INIFileSection objSection = new INIFileSection();

            objSection = GetSection(sectionName);
            if (objSection == null)
            {
                return false;
            }

            Sections.Remove(objSection);
            return true;
        }

        /// <summary>
        /// Returns the contents of the file loaded into the object.
        /// This also allows setting the content of the objIni.
        /// </summary>
        /// <returns>string</returns>
        public string Contents
        {
            // converts the object into string format
            get
            {
                System.Text.StringBuilder objResult = new System.Text.StringBuilder();

                foreach (INIFileSection objSection in Sections)
                {
                    if (objSection.Name != null)
                    {
                        objResult.AppendLine((this.SectionOpenChar + objSection.Name + this.SectionCloseChar));
                    }
                    foreach (Key objKeyValue in objSection.Keys)
                    {
                        objResult.AppendLine(objKeyValue.Value == null ? objKeyValue.Name : objKeyValue.Name + this.NameValueDelimChar + objKeyValue.Value);
                    }
                    objResult.AppendLine();
                }

                return objResult.ToString();
            }
            // converts string format to object format
            set
            {
                // first clean the current contents
                Sections.Clear();

                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                using (System.IO.StringReader objContents = new System.IO.StringReader(value))
                {
                    string strLine = objContents.ReadLine().Trim();
                    string strTemp = strLine.Trim();
                    INIFileSection objSection = null;

                    do
                    {
                        strTemp = strLine.Trim();

                        if (strTemp.Length > 0)
                        {
                            // Determines the type of the line.
                            string strFirstChar = strTemp.Substring(0, 1);

                            switch (strFirstChar == this.SectionOpenChar ? "[" : string.Empty)
                            {
                                // Section header

                                case "[":
                                    if (strTemp.Contains(this.SectionCloseChar))
                                    {
                                        // to exclude the ] character
                                        objSection = new INIFileSection(strTemp.Substring(1, (strTemp.IndexOf(this.SectionCloseChar) - 1)));
                                    }
                                    else
                                    {
                                        // We encoutered a section name without an end
                                        // section character, ignore the ] character.
                                        objSection = new INIFileSection(strTemp.Substring(1, (strTemp.Length - 1)));
                                    }
                                    Sections.Add(objSection);
                                    break;

                                default:
                                    // Value
                                    string strName = null;
                                    string strValue = null;

                                    if (strTemp.Contains(this.NameValueDelimChar.ToString()))
                                    {
                                        strName = strTemp.Substring(0, strTemp.IndexOf(this.NameValueDelimChar));
                                        strValue = strTemp.Substring((strName.Length + 1));
                                    }
                                    else
                                    {
                                        // No Value
                                        strName = strTemp;
                                        strValue = null;
                                    }

                                    if (objSection == null)
                                    {
                                        // Value without a section
                                        objSection = new INIFileSection(null);
                                        Sections.Add(objSection);
                                    }
                                    objSection.Keys.Add(new Key(strName, strValue));

                                    break;
                            }
                        }
                        strLine = objContents.ReadLine();
                    } while (strLine != null);
                    objContents.Close();
                }
            }
        }

        /// <summary>
        /// This method allows you to add a new section to the objIni file.
        /// It appends the given <paramref name="SectionName"/> at the end of the file.
        /// </summary>
        /// <param name="SectionName">This is the section to be added in the ini file.</param>
        public void AddSection(INIFileSection SectionName)
        {
            Sections.Add(SectionName);
        }

        /// <summary>
        /// This method adds the key and values under <paramref name="SectionName"/> to the objIni file.
        /// </summary>
        /// <param name="KeyName">Key to be added.</param>
        /// <param name="SectionName">SectionName where the Key is added.</param>
        /// <param name="KeyValue">Value of the Key to be added.</param>
        public void Addkey(string KeyName, string SectionName, string KeyValue)
        {
            INIFileSection objSection = new INIFileSection(SectionName);
            objSection = GetSection(SectionName);
            Key objKeyValue = new Key(KeyName, KeyValue);

            if ((objSection == null))
            {
                objSection = new INIFileSection(SectionName);
                Sections.Add(objSection);
            }
            objSection.Keys.Add(objKeyValue);
        }

        /// <summary>
        /// this method returns the section given by <paramref name="SectionName"/>
        /// or returns Nothing if the Section is not found.
        /// </summary>
        /// <param name="SectionName">SectionName whose details need to return.</param>
        /// <returns>INIFileSection</returns>
        public INIFileSection GetSection(string SectionName)
        {
            System.Collections.IEnumerator objEnum = (System.Collections.IEnumerator)(this.Sections.GetEnumerator());

            while (objEnum.MoveNext())
            {
                INIFileSection strName = (INIFileSection)objEnum.Current;
                if (string.Equals(strName.Name, SectionName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return (INIFileSection)objEnum.Current;
                }
            }

            return null;
        }
    }
    #endregion
}
