using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
#region INIFileSection class
    public sealed class INIFileSection : System.Collections.ArrayList
    {
        // Member variables
        public string Name;

        public System.Collections.Generic.List<Key> Keys = new System.Collections.Generic.List<Key>();

        public INIFileSection()
        {
        }

        public INIFileSection(string SectionName)
        {
            Name = SectionName;
        }
    }
    #endregion

    #region Key class
    /// <summary>
    /// This class is used to store Key details such as name and value of the Key.
    /// </summary>
    public sealed class Key
    {
        // Member variables
        public string Name;

        public string Value;

        public Key(string KeyName, string value)
        {
            Name = KeyName;
            Value = value;
        }

        public Key()
        {
        }
    }
    #endregion
}
