/*
 * Builds a Telerik tree of menu sections from data supplied by the shared static objSVItems,
 * taking node texts from objAlwaysView; both must be assigned before MakeTree is called. MakeTree
 * creates the root and calls FillTree. FillTree reads a menu's comma-separated section IDs and its
 * function name, adds a leaf for each plain section, and recurses for sections that are themselves
 * menus. Node Tags carry either a function name or a submenu's section ID. A
 * NullReferenceException while filling is logged and ends that menu's filling, and the nodes added
 * so far are kept.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

#pragma warning disable 114,108


namespace TALRANIX
{
    using DRAVEVIO.DTM500.Library;
    internal static class TreeHelper
    {
        /// <summary>
        /// Component name passed to DebugTrace when an error is logged.
        /// </summary>
        static string strComponentName = "DRAVEVIO DTM 266 HART StartAlways View - TreeHelper";

        #region Member variables

        public static DTGSVItems objSVItems;

        public static IAlwaysView objAlwaysView;

        #endregion

        #region fill menu make Tree Structure

        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {

            try
            {
                // The returned table is read for the "Sections" and "FunctionName" keys. If either
                // key is missing, ToString on null throws a NullReferenceException, which the
                // catch below logs.
                Hashtable htNormalMenuData = objSVItems.GetNormalMenuData(strParam);//Normal menu hashtable
                string strSectionIDs = string.Empty;
                //Check for the menu section in collection
                strSectionIDs = htNormalMenuData["Sections"].ToString();
                sFunc = htNormalMenuData["FunctionName"].ToString();                        
                string[] strMenuArray = strSectionIDs.Trim().Split(',');                   
                if (!string.IsNullOrEmpty(sFunc.Trim()))
                {
                    // Keeps only the text after the last dot, so "A.B.Show" becomes "Show". With
                    // no dot, LastIndexOf returns -1 and the whole string is kept.
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
                }
                // Only a node without a Tag takes the function name, so a submenu node keeps the
                // section ID it was given.
                if (objTnode.Tag == null)
                {
                    objTnode.Tag = sFunc;
                }
                for (int iCount = 0; iCount < strMenuArray.GetLength(0); iCount++)
                {
                    string strSectionId = strMenuArray[iCount].ToString();
                    // Empty entries, such as those from a trailing comma, are skipped. Only the
                    // resource lookup uses the trimmed ID; CheckForMenuItem, the Tag and the
                    // recursive call get it untrimmed.
                    if (!string.IsNullOrEmpty(strSectionId.Trim()))
                    {
                        string strResourceKey = objAlwaysView.LoadResString(strSectionId.Trim());
                        //Checks Whether the menu is a submenu or not
                        if (!objSVItems.CheckForMenuItem(strSectionId))
                        {
                            RadTreeNode objNewNode = new RadTreeNode();
                            objNewNode.Text = strResourceKey;
                            objNewNode.Name = strResourceKey;
                            // A leaf copies its parent's Tag, so it refers to the enclosing menu's
                            // function name or section ID.
                            objNewNode.Tag = objTnode.Tag;
                            objTnode.Nodes.Add(objNewNode);
                        }
                        //If submenu
                        else
                        {
                            RadTreeNode objNewNode = new RadTreeNode(strResourceKey);
                            string strSubFunc = string.Empty;
                            objNewNode.Name = strResourceKey;
                            objNewNode.Tag = strSectionId;
                            // The submenu is filled before it is attached to its parent. The
                            // function name returned in strSubFunc is not used here.
                            FillTree(objNewNode, strSectionId, ref strSubFunc);
                            objTnode.Nodes.Add(objNewNode);
                        }
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                // The exception is logged, not rethrown, so MakeTree still adds the partly built
                // tree.
                DebugTrace.LogError(strComponentName, "Exception Occured in FillTree :" + ex.Message);
            }

        }

        /// <summary>
        ///  Populates the tree view with the menu of the StartAlways screen.
        /// </summary>
        /// <param name="radTreeView">Tree View which will be populated.</param>
        /// <param name="menuName">Menu whose sections are added.</param>
        /// <param name="rootName">Resource key of the root node text.</param>
        public static void MakeTree(ref RadTreeView radTreeView, string menuName, string rootName)
        {

            // The root text comes from the resource string for rootName.
            RadTreeNode objRoot = new RadTreeNode(objAlwaysView.LoadResString(rootName));
            string strSubFunc = string.Empty;
            FillTree(objRoot, menuName, ref strSubFunc);
            // Sets the root Tag to the menu's function name after filling. If FillTree stopped
            // before reading FunctionName, the Tag becomes the empty string.
            objRoot.Tag = strSubFunc;
            // The root is added only after the whole tree is built. Each call appends another root
            // and does not clear existing nodes.
            radTreeView.Nodes.Add(objRoot);
        }
        #endregion

    }
}
