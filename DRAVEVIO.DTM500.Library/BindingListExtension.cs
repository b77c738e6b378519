using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    public static class BindingListExtension
    {
        /// <summary>
        /// To retrieve the string version of the list X separate row by Enter
        /// </summary>
        /// <typeparam name="T">the type of the list</typeparam>
        /// <param name="inputList">the list to change</param>
        /// <returns>List X separate by Enter</returns>
        public static string ListToString<T>(this BindingList<T> inputList)
        {
            string result = string.Empty;
            foreach (T item in inputList)
            {
                result += item.ToString();
                result += "\n";
            }
            return result;
        }

        /// <summary>
        /// Remove a list of entries before a certain position
        /// </summary>
        /// <typeparam name="T">The type of the list</typeparam>
        /// <param name="inputList">the list to remove the entries</param>
        /// <param name="index">the index to start the removal if fromTop=False</param>
        /// <param name="noOfEntries">no of entries to remove</param>
        /// <param name="fromTop">whether it is removing from top or from a certain index </param>
        public static void RemoveRange<T>(this BindingList<T> inputList, int index, int noOfEntries, bool fromTop)
        {
            if (fromTop)
            {
                index = 0;
            }

            for (int i = 0; i < noOfEntries; i++)
            {
                inputList.RemoveAt(index);
            }
        }
    }
}
