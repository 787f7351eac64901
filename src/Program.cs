#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace CIMConfigurationTool
{
    /// <summary>
    /// Sets fundamental globally used static variables and data lists which will be required by almost 
    /// all windoes opened.
    /// </summary>
    static class Program
    {

        // These hold the Default ACL, Named ACL, permissions, inheritance information, handles (for Users and Groups) and the child ACLS read from the cim.config file

        // Holds the intermediate ACL Placeholder Data Structure
        public struct EachACLPlaceHolderStructure
        {
            public string strACLPlaceHolderName;

            public ArrayList arrayListACLElementName;
            public List<Boolean> arrayListACLElementSearchable;
            public List<Boolean> arrayListACLElementRead;
            public List<Boolean> arrayListACLElementWrite;

            public List<Boolean> arrayListACLElementReadProperties;
            public List<Boolean> arrayListACLElementReadContent;
            public List<Boolean> arrayListACLElementReadHistory;

            public List<Boolean> arrayListACLElementWriteProperties;
            public List<Boolean> arrayListACLElementWriteContent;

            public List<Boolean> arrayListACLElementManage;

            public ArrayList arrayListACLElementUserOrGroupHandle;
        }
        /// <summary>
        /// Items here are boxed copies of EachACLPlaceHolderStructure, so assigning
        /// strACLPlaceHolderName on a cast copy leaves the stored item unchanged unless it is
        /// written back. The lists inside are references and stay shared.
        /// </summary>
        public static ArrayList arrayListACLPlaceHolder = new ArrayList();

        // These Store the ACLs in use per table and column.
        public static ArrayList arrayListACL = new ArrayList();

        public static ArrayList arrayListgIndexFieldName = new ArrayList();

        // This arrayList contains the UserNames listed in the cim.config.xml document.
        // This arrayList Maintains a record of the User Names as they are added or removed from the cim.config file.
        public static ArrayList arrayStringUsersList = new ArrayList();
        // This arrayList contains the GroupNames listed in the cim.config.xml document.
        // This arrayList Maintains a record of the Group Names as they are added or removed from the cim.config file.
        public static ArrayList arrayStringGroupsList = new ArrayList();
        // These arrayLsits hold the User and Groups handles.
        public static ArrayList arrayStringUsersHandle = new ArrayList();
        public static ArrayList arrayStringGroupsHandle = new ArrayList();

        public static string strColInTableName = "columnVal";
        public static string strInherits = "Inherits";
        public static string strAddNewACL = "Add New ACL...";

        // Splitter Arrays.
        public static char[] charSemiComma = { ';' };
        /// <summary>
        /// Split takes a char array while joining takes a string, so each delimiter is kept in both
        /// forms. Change both together or joined values will not split back.
        /// </summary>
        public static char[] charLine = { '|' };

        // Splitter Strings of the Delimters.
        public static string strSplitterSemiComma = ";";
        public static string strSplitterLine = "|";



        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard, drag and drop and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Clears the arrayListACL of data held from cim.config loaded in Principal configuration window.
            // When the user presses the Back button in the Acces Configuration dialog we need to clear down any loaded data before 
            // loading another cim.config.xml document in the Principal Configuration window.
            arrayListACL.Clear();

            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // This blocks until the main form closes.
            Application.Run(new CIMConfigurationToolMainForm());
        }
    }

    
}
