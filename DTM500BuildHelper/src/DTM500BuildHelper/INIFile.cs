using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;


namespace DTM500BuildHelper
{
    /// <summary>
    /// Simple INI File handler. 
    /// </summary>
    public sealed class INIFile
    {
        /// <summary>
        /// If loaded from disk this is the associated File Information
        /// </summary>
        public System.IO.FileInfo File;

        /// <summary>
        /// String that defines the characters that start a section
        /// </summary>
        public string SectionOpenChar = "[";

        /// <summary>
        /// String that defines the charcters that end a section.
        /// </summary>
        public string SectionCloseChar = "]";

        /// <summary>
        /// Character that separates the Key and Value. IE Key=Value
        /// </summary>
        public char NameValueDelimChar = '=';

        /// <summary>
        /// Character that designates if the line should be seen as a comment
        /// </summary>
        public char CommentChar = ';';

        /// <summary>
        /// List of Sections for the INI File.
        /// </summary>
        public List<Section> Sections = new List<Section>();

        /// <summary>
        /// Constructor
        /// </summary>
        public INIFile()
        {
            ;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="File"></param>
        public INIFile(FileInfo File)
        {
            LoadFile(File);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="FileName"></param>
        public INIFile(string FileName)
        {
            LoadFile(FileName);
        }

        /// <summary>
        /// Load a file based on the File Object's file name
        /// </summary>
        public void LoadFile()
        {
            if (File != null)
                LoadFile(File);
        }

        /// <summary>
        /// Load a file from the passed file name
        /// </summary>
        /// <param name="FileName"></param>
        public void LoadFile(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
                LoadFile();
            else
                LoadFile(new System.IO.FileInfo(FileName));
        }

        /// <summary>
        /// Load a file based on the passed File Object
        /// </summary>
        /// <param name="File"></param>
        public void LoadFile(System.IO.FileInfo File)
        {
            string fileContents = null;

            if (File == null)
            {
                LoadFile();
                return;
            }

            this.File = File;

            using (StreamReader sr = File.OpenText())
            {
                fileContents = sr.ReadToEnd();
                sr.Close();
            }
            Contents = fileContents;
        }

        /// <summary>
        /// Save the contents to the file specified by the associated File object in this class.
        /// </summary>
        public void SaveFile()
        {
            if (File != null)
                SaveFile(File);
        }

        /// <summary>
        /// Save the contents to the specified file
        /// </summary>
        /// <param name="FileName"></param>
        public void SaveFile(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
                SaveFile();
            else
                SaveFile(new System.IO.FileInfo(FileName));
        }

        /// <summary>
        /// Save the contents to the specified file
        /// </summary>
        /// <param name="File"></param>
        public void SaveFile(System.IO.FileInfo File)
        {
            if (File == null)
            {
                SaveFile();
                return;
            }

            this.File = File;
            if (File.Exists)
                File.Attributes = System.IO.FileAttributes.Normal;

            using (StreamWriter sw = File.CreateText())
            {
                sw.Write(Contents);
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Delete the selected section name
        /// </summary>
        /// <param name="sectionName"></param>
        public bool DeleteSection(String sectionName)
        {
            Section tempSection = new Section();
            tempSection = GetSection(sectionName);
            if (tempSection == null) 
                return false;
        
            Sections.Remove(tempSection);
            return true;
        }

        /// <summary>
        /// Get or Set the contents of the INI File.
        /// </summary>
        public string Contents
        {
            get
            {
                System.Text.StringBuilder sb = new StringBuilder();
                foreach (Section s in Sections)
                {
                    if (s.Name != null)
                        sb.AppendLine(SectionOpenChar + s.Name + SectionCloseChar);
                    foreach (Key k in s.Keys)
                    {
                        if (k.Value == null)
                            sb.AppendLine(k.Name);
                        else
                            sb.AppendLine(k.Name + NameValueDelimChar + k.Value);
                    }
                    sb.AppendLine();
                }
                return sb.ToString();
            }
            set
            {
                Sections.Clear();
                if (string.IsNullOrEmpty(value))
                    return;

                using (System.IO.StringReader strRead = new StringReader(value))
                {
                    string strLine;
                    string strTemp = strRead.ReadLine().Trim();
                    Section cSection = null;

                    do
                    {
                        strTemp = strLine = strTemp.Trim();

                        if (strTemp.Length > 0)
                        {
                            switch (strTemp.Substring(0, 1))
                            {
                                case "[": //Section
                                    if (strTemp.Contains(SectionCloseChar))
                                        cSection = new Section(strTemp.Substring(1, strTemp.IndexOf(SectionCloseChar) - 1));
                                    else
                                        cSection = new Section(strTemp.Substring(1, strTemp.Length - 1));
                                    Sections.Add(cSection);
                                    break;
                                default:
                                    string strKey;
                                    string strValue;

                                    strKey = null;
                                    strValue = null;

                                    if (strTemp.Contains(NameValueDelimChar.ToString()))
                                    {
                                        strKey = strTemp.Substring(0, strTemp.IndexOf(NameValueDelimChar));
                                        strValue = strTemp.Substring(strKey.Length + 1);
                                    }
                                    else
                                    {
                                        strKey = strTemp;
                                        strValue = null;
                                    }

                                    if (cSection == null) // No section defined yet. Keys belong to 'root'
                                    {
                                        cSection = new Section(null);
                                        Sections.Add(cSection);
                                    }
                                    cSection.Keys.Add(new Key(strKey, strValue));
                                    break;

                            }
                        }

                        strTemp = strRead.ReadLine();
                    } while (strTemp != null);

                    strRead.Close();
                }
            }
        }

        /// <summary>
        /// Add a section to the INI file
        /// </summary>
        /// <param name="SectionName"></param>
        public void AddSection(Section SectionName)
        {
            Sections.Add(SectionName);
        }

        /// <summary>
        /// Add a key value to the INI file
        /// </summary>
        /// <param name="KeyName"></param>
        /// <param name="SectionName"></param>
        /// <param name="KeyValue"></param>
        public void Addkey(string KeyName, string SectionName, string KeyValue)
        {
            Section newSec = new Section(SectionName);
            newSec = GetSection(SectionName);
            if (newSec == null)
            {
                newSec = new Section(SectionName);
                Sections.Add(newSec);
            }
            Key newKey = new Key(KeyName, KeyValue);

            newSec.Keys.Add(newKey);
        }

        /// <summary>
        /// Get the selected section in the file
        /// </summary>
        /// <param name="SectionName"></param>
        /// <returns></returns>
        public Section GetSection(string SectionName)
        {
            IEnumerator myEnumerator = Sections.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                Section eSection;

                eSection = (Section)myEnumerator.Current;
                if (string.Equals(eSection.Name, SectionName, StringComparison.CurrentCultureIgnoreCase))
                    return (Section)myEnumerator.Current;
            }

            return null;
        }
    }

    /// <summary>
    /// A Section is a named collection of keys. The section name can also be null
    /// </summary>
    public sealed class Section : ArrayList
    {
        /// <summary>
        /// Name of the section
        /// </summary>
        public string Name;

        /// <summary>
        /// The list of keys in this section
        /// </summary>
        public List<Key> Keys = new List<Key>();

        /// <summary>
        /// Constructor
        /// </summary>
        public Section()
        {
            ;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="SectionName"></param>
        public Section(String SectionName)
        {
            this.Name = SectionName;
        }
    }

    /// <summary>
    /// Related Key\Value pairs that form part of a section
    /// </summary>
    public sealed class Key
    {
        /// <summary>
        /// Key name
        /// </summary>
        public string Name;

        /// <summary>
        /// Key value
        /// </summary>
        public string Value;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="KeyName"></param>
        /// <param name="value"></param>
        public Key(string KeyName, string value)
        {
            this.Name = KeyName;
            this.Value = value;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Key()
        {
            ;
        }
    }


}
