/*
 * Manages three things on this form: the check-all headers of the mapping grid, loading a
 * users-and-groups XML file into shared name and handle lists, and editing the members of the
 * selected ACL placeholder. Loading runs from btnUGOpen_Click through RetriveUsersAndGroups to
 * ImportBuiltInDSUsersAndGroups. It fills Program's user and group name lists together with handle
 * lists that stay matched by position, and buttonACLAdd_Click later looks up handles by those
 * positions. Each placeholder in Program.arrayListACLPlaceHolder keeps one parallel ArrayList per
 * flag, with one entry per member. Add and remove change these lists and the rows of
 * dataGridViewUGMemberPermissions in step. The three-bit and six-bit radio buttons switch the
 * visible columns and convert between the coarse and the detailed read/write flags.
 */
using System;
using System.Windows.Forms;

namespace CIMConfigurationTool
{

    public partial class CIMConfigurationToolMainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies a header's CheckAll value into every row of the clicked column. It reads whatever
        /// value the header object holds when this handler runs. For the edit column, a row whose
        /// read-only property cell reads "true" is forced unchecked, read-only and disabled; every
        /// other row gets the header value and is unlocked again. A click on any other column
        /// changes nothing.
        /// </summary>
        private void dataGridViewMap_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Columns are matched by their Name strings, so renaming a designer column silently
            // stops its branch from matching.
            if (dataGridViewMap.Columns[e.ColumnIndex].Name == "columnUseInSearchPage")
            {
                for (int i = 0; i < dataGridViewMap.Rows.Count; i++)
                {
                    // Every row gets the same value, so clicking the header sets all search-page
                    // boxes at once, whatever their earlier state.
                    dataGridViewMap.Rows[i].Cells["columnUseInSearchPage"].Value = dgvColumnHeaderUseInSearchPage.CheckAll;
                }
            }
            else if (dataGridViewMap.Columns[e.ColumnIndex].Name == "columnUseInSBSView")
            {
                for (int i = 0; i < dataGridViewMap.Rows.Count; i++)
                {
                    dataGridViewMap.Rows[i].Cells["columnUseInSBSView"].Value = dgvColumnHeaderUseInSXSView.CheckAll;
                }
            }
            else if (dataGridViewMap.Columns[e.ColumnIndex].Name == "columnUseInSBSEdit")
            {
                for (int i = 0; i < dataGridViewMap.Rows.Count; i++)
                {
                    // The cell must hold a value, because ToString on a null Value throws. ToLower
                    // lets "True" and "TRUE" match, so a bool true that prints as "True" becomes
                    // "true" and locks the row.
                    String stringDSPropertyReadOnly = dataGridViewMap.Rows[i].Cells["columnDSPropertyReadOnly"].Value.ToString().ToLower();

                    if (stringDSPropertyReadOnly == "true")
                    {
                        // The box is cleared before it is locked, so a read-only property can
                        // never stay marked for side-by-side editing.
                        dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].Value = false;
                        dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].ReadOnly = true;
                        // The explicit cast requires this column's cells to be
                        // DataGridViewDisableCheckBoxCell; any other cell type raises
                        // InvalidCastException here.
                        DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"];
                        cell.Enabled = false;
                    }
                    else
                    {
                        // The else branch also resets ReadOnly and Enabled, so a row that was
                        // locked on an earlier click becomes editable again once its property no
                        // longer reads "true".
                        dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].Value = dgvColumnHeaderUseInSXSEdit.CheckAll;
                        dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].ReadOnly = false;
                        DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"];
                        cell.Enabled = true;
                    }
                }
            }

        }



        /// <summary>
        /// Asks for a quick-search UI XML file, clears the mapping grid, loads the file and checks
        /// that the root has a "pages" child. It then selects the search, viewer and editor pages
        /// and, inside each, the class node for a fixed class name and its property nodes.
        /// </summary>
        private void buttonImportFCRUIFile_Click(object sender, System.EventArgs e)
        {
            string stringFCRUIFileName = null;
            System.Windows.Forms.OpenFileDialog thisDialog = new System.Windows.Forms.OpenFileDialog();
            thisDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            thisDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            thisDialog.Title = "Select a Docushare Quick Search UI XML file";

            // Cancelling returns before any change, so the existing mapping rows are kept.
            if (thisDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                stringFCRUIFileName = thisDialog.FileName;
                //Cleanup the mapping grid
                dataGridViewMap.Rows.Clear();
            }
            else
            {
                return;
            }

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            xmlDocument.XmlResolver = null;
            try
            {
                // Only XmlException is caught here. Other exceptions from Load, such as a file
                // that cannot be read, are not handled in this method.
                xmlDocument.Load(stringFCRUIFileName);
            }
            catch (System.Xml.XmlException)
            {
                // The grid was already cleared after the dialog closed, so a rejected file leaves
                // the mapping grid empty.
                MessageBox.Show("The XML file you opened is not a valid Docushare Quick Search UI file!");
                return;
            }
            System.Xml.XmlNode root = xmlDocument.DocumentElement;
            System.Xml.XmlNode nodePages = null;

            try
            {
                // The relative path "pages" finds only a direct child element of the root. If the
                // XPath fails, its message is shown and nodePages stays null, so the check below
                // also reports the file as invalid.
                nodePages = root.SelectSingleNode("pages");
            }
            catch (System.Xml.XPath.XPathException xpathe)
            {
                MessageBox.Show(xpathe.Message);
            }


            if (nodePages == null)
            {
                // The same message covers a parse failure and a missing pages element, so the user
                // cannot tell the two apart.
                MessageBox.Show("The XML file you opened is not a valid Docushare Quick Search UI file!");
                return;
            }
            else
            {
                // Go through the Document Editor, Document Viewer, Search nodes and try to retrieve 
                // Document properties and category properties
                System.Xml.XmlNodeList nodeListSearchPage = nodePages.SelectNodes("//page[@name='search']");
                // These queries begin with "//", so they search the whole document rather than
                // only below nodePages.
                System.Xml.XmlNodeList nodeListSBSViewPage = nodePages.SelectNodes("//page[@name='document_viewer']");
                System.Xml.XmlNodeList nodeListSBSEditPage = nodePages.SelectNodes("//page[@name='document_editor']");
                // Currently the DSClass will be hardcoded to DocumentA since the source exported Quick UI file has no information about the DS Class!
                string stringDSClassName = "DocumentA";
                // The XPath is built by concatenation. With the fixed name it becomes
                // //class[@name='DocumentA'], so a name containing a quote would break the
                // expression.
                string stringLevel3Path = "//class[@name='" + stringDSClassName + "']";
                // Index [0] needs at least one matching page. With no match the indexer yields no
                // node, and SelectSingleNode is then called on nothing and throws.
                System.Xml.XmlNode nodeDSClassSearchPage = nodeListSearchPage[0].SelectSingleNode(stringLevel3Path);
                // "properties/property" is relative to the class node: it collects property
                // elements under that class's properties child.
                System.Xml.XmlNodeList nodeListDSClassSearchPageProperties = nodeDSClassSearchPage.SelectNodes("properties/property");
                System.Xml.XmlNode nodeDSClassSBSViewPage = nodeListSBSViewPage[0].SelectSingleNode(stringLevel3Path);
                System.Xml.XmlNodeList nodeListDSClassSBSViewPageProperties = nodeDSClassSBSViewPage.SelectNodes("properties/property");
                System.Xml.XmlNode nodeDSClassSBSEditPage = nodeListSBSEditPage[0].SelectSingleNode(stringLevel3Path);
                System.Xml.XmlNodeList nodeListDSClassSBSEditPageProperties = nodeDSClassSBSEditPage.SelectNodes("properties/property");



            }
        }



        /// <summary>
        /// Scans the placeholder list rows in order and reports whether any row's item cell equals
        /// the given name. The comparison is case-sensitive and exact, so "Admins" and "admins"
        /// count as different. An empty grid returns false. A row whose cell Value is null throws
        /// at ToString.
        /// </summary>
        private bool IsThisACLEntryNameAlreadyInACLList(string strACLEntryName)
        {
            bool isDuplicatedEntry = false;

            for (int index = 0; index < dataGridViewACLPlaceHolderList.Rows.Count; index++)
            {
                if (strACLEntryName.Equals(dataGridViewACLPlaceHolderList.Rows[index].Cells["columnACLPlaceHolderItem"].Value.ToString()))
                {
                    isDuplicatedEntry = true;
                    // The scan stops at the first match; later duplicates do not change the
                    // result.
                    break;
                }
            }

            return isDuplicatedEntry;
        }


        //Implement the 'Open' button (for opening the Docushare user and group) for the ACL Manager Tab 
        private void btnUGOpen_Click(object sender, System.EventArgs e)
        {
            // Cancelling the dialog leaves the text box, the loaded lists and bUserGroupFileOpened
            // as they were.
            string stringDownloadFileName = null;
            System.Windows.Forms.OpenFileDialog thisDialog = new System.Windows.Forms.OpenFileDialog();
            thisDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            thisDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            thisDialog.Title = "Select a DS Users and Groups XML file";

            if (thisDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                stringDownloadFileName = thisDialog.FileName;

                // The path is shown before parsing. RetriveUsersAndGroups empties the box again on
                // any rejection, so a filled box means the last load got past validation.
                textboxUserAndGroup.Text = thisDialog.FileName;

                // The flag follows only the latest attempt, so a failed reopen marks the file as
                // not opened even if an earlier load succeeded.
                if (RetriveUsersAndGroups(stringDownloadFileName))
                    bUserGroupFileOpened = true;
                else
                    bUserGroupFileOpened = false;

                //Check to see if the required UI controll should be enavled or not
                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }

        }



        /// <summary>
        /// Loads the file and rejects it, with a message and a cleared path box, if it is not
        /// well-formed XML or its root has no serverID child. On success it keeps the server ID,
        /// then clears the four shared name and handle lists, the member grid and every
        /// placeholder's member lists. It rebuilds the lists from the dsobject elements and appends
        /// the built-in entries. It returns true only after all of that has run.
        /// </summary>
        private bool RetriveUsersAndGroups(string stringFileName)
        {
            bool isFileOperationSuccess = false;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            xmlDocument.XmlResolver = null;
            try
            {
                xmlDocument.Load(stringFileName);
            }
            catch (System.Xml.XmlException)
            {
                MessageBox.Show("The XML file you opened is not a valid Docushare Group and User file!");
                textboxUserAndGroup.Text = "";
                return isFileOperationSuccess;
            }
            System.Xml.XmlNode root = xmlDocument.DocumentElement;


            //Docushare Users and groups xml file has no version attribute in parent node. The version info is not critical now.
            System.Xml.XmlNode nodeServerID = root.SelectSingleNode("serverID");
            // serverID is looked up as a direct child of the root; a serverID element placed
            // deeper in the file does not count.
            if (nodeServerID == null)
            {
                MessageBox.Show("The XML file you opened is not a valid Docushare Group and User file!");
                textboxUserAndGroup.Text = "";
                return isFileOperationSuccess;
            }

            //Grab the serverID for future use.
            if (nodeServerID.Name.Equals("serverID")) stringServerIDPersistent = nodeServerID.InnerText;


            //Get all the nodes with node name "dsobject"
            System.Xml.XmlNodeList nodeDSObject = xmlDocument.SelectNodes("//dsobject");
            // An empty list passes this check; the loop below then adds no users or groups, and
            // only the built-in entries end up in the lists.
            if (nodeDSObject == null)
            {
                MessageBox.Show("The XML file you opened is not a valid Docushare Group and User file!");
                textboxUserAndGroup.Text = "";
                return isFileOperationSuccess;
            }


            // Clearing before parsing stops a second open from appending duplicates. It also
            // starts both name lists and both handle lists at the same length, which the
            // position-based handle lookup in buttonACLAdd_Click needs.
            Program.arrayStringUsersList.Clear();
            Program.arrayStringGroupsList.Clear();
            Program.arrayStringUsersHandle.Clear();
            Program.arrayStringGroupsHandle.Clear();


            //First clean up the Group member permissions grid
            dataGridViewUGMemberPermissions.Rows.Clear();

            //Clean up the ACLPlaceHolder Structure
            for (int i = 0; i < Program.arrayListACLPlaceHolder.Count; i++)
            {
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementName.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementSearchable.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementRead.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementWrite.Clear();

                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementReadProperties.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementReadContent.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementReadHistory.Clear();

                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementWriteProperties.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementWriteContent.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementManage.Clear();
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[i]).arrayListACLElementUserOrGroupHandle.Clear();
            }



            //Loop thru the nodeDSObject to pick up all the user and group names and their handles
            foreach (System.Xml.XmlNode eachDSObject in nodeDSObject)
            {
                // A match depends on attribute position as well as value. There must be exactly
                // three attributes, in the order handle, classname, baseClassname, with both class
                // values "User". For example, handle="h1" classname="User" baseClassname="User"
                // matches. The same attributes in another order, or with a fourth attribute added,
                // are skipped.
                if (eachDSObject.Attributes.Count == 3 && eachDSObject.Attributes[0].Name.Equals("handle") && eachDSObject.Attributes[1].Name.Equals("classname")
                        && eachDSObject.Attributes[1].Value.Equals("User") && eachDSObject.Attributes[2].Name.Equals("baseClassname") && eachDSObject.Attributes[2].Value.Equals("User"))
                {
                    //It's the user

                    if (eachDSObject.FirstChild.Name.Equals("props"))
                    {
                        // Only the first child is read, and only when it is named props. An object
                        // whose first child is something else contributes nothing.
                        System.Xml.XmlNode nodeProp = eachDSObject.FirstChild; //It should have only one child named "props"
                        if (nodeProp.HasChildNodes)
                        {
                            // Every child of props is checked; the prop elements that do not match
                            // below are ignored.
                            System.Xml.XmlNodeList nodeProps = nodeProp.ChildNodes; //All the children named "prop"
                            foreach (System.Xml.XmlNode eachProp in nodeProps)
                            {
                                // A prop qualifies only with exactly two attributes,
                                // name="username" first and type="10" second; its inner text is
                                // taken as the user name.
                                if (eachProp.Attributes.Count == 2 && eachProp.Attributes[0].Name.Equals("name") && eachProp.Attributes[0].Value.Equals("username") && eachProp.Attributes[1].Name.Equals("type") && eachProp.Attributes[1].Value.Equals("10"))
                                {
                                    //It's the "username" tag
                                    // The handle is added with the name, so the two lists stay matched by position.
                                    if (eachProp.InnerText != "")
                                    {
                                        // Empty names are skipped. The name and its handle are
                                        // added together, so position k in both lists always
                                        // refers to the same user.
                                        Program.arrayStringUsersList.Add(eachProp.InnerText);
                                        // The handle is read by name; the check above has already
                                        // placed it first among the attributes.
                                        Program.arrayStringUsersHandle.Add(eachDSObject.Attributes["handle"].Value);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (eachDSObject.Attributes.Count == 3 && eachDSObject.Attributes[0].Name.Equals("handle") && eachDSObject.Attributes[1].Name.Equals("classname")
                        && eachDSObject.Attributes[1].Value.Equals("Group") && eachDSObject.Attributes[2].Name.Equals("baseClassname") && eachDSObject.Attributes[2].Value.Equals("Group"))
                {
                    //It's the group

                    if (eachDSObject.FirstChild.Name.Equals("props"))
                    {
                        // Group objects follow the same layout as users: one props child whose
                        // prop elements are scanned.
                        System.Xml.XmlNode nodeProp = eachDSObject.FirstChild; //It should have only one child named "props"
                        if (nodeProp.HasChildNodes)
                        {
                            System.Xml.XmlNodeList nodeProps = nodeProp.ChildNodes; //All the children named "prop"
                            foreach (System.Xml.XmlNode eachProp in nodeProps)
                            {
                                // For groups the qualifying prop is name="title" with type="10",
                                // again with exactly two attributes in that order.
                                if (eachProp.Attributes.Count == 2 && eachProp.Attributes[0].Name.Equals("name") && eachProp.Attributes[0].Value.Equals("title") && eachProp.Attributes[1].Name.Equals("type") && eachProp.Attributes[1].Value.Equals("10"))
                                {
                                    //It's the "title" tag
                                    // The handle is added with the name, so the two lists stay matched by position.
                                    if (eachProp.InnerText != "")
                                    {
                                        // As for users, name and handle are appended as a pair so
                                        // the group lists stay aligned by position.
                                        Program.arrayStringGroupsList.Add(eachProp.InnerText);
                                        Program.arrayStringGroupsHandle.Add(eachDSObject.Attributes["handle"].Value);
                                    }
                                }
                            }
                        }
                    }
                }

            }

            //Import Built-In DS Users and Groups
            ImportBuiltInDSUsersAndGroups("BuiltInUsersAndGroups.xml");

            // Reached only if the built-in import returns normally; exceptions it raises are not
            // caught here and leave this method without a result.
            isFileOperationSuccess = true;
            return isFileOperationSuccess;
        }




        /// <summary>
        /// Appends the built-in users and groups from an XML file in the executable's folder to the
        /// end of the same shared lists. They come after the entries from the opened file, and the
        /// combined index arithmetic in buttonACLAdd_Click depends on that order. A missing or
        /// malformed file throws out of this method.
        /// </summary>
        private void ImportBuiltInDSUsersAndGroups(string stringBuiltInUGName)
        {
            System.Xml.XmlDocument xmlBuiltInUserAndGroup = new System.Xml.XmlDocument();
            // The folder comes from the executable's path, not the current working directory, so
            // the file is found however the program was started.
            string stringCurrentPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            xmlBuiltInUserAndGroup.Load(stringCurrentPath + "\\" + stringBuiltInUGName);
            System.Xml.XmlNode root = xmlBuiltInUserAndGroup.DocumentElement;

            //Get the Nodes named "Users" and "Groups". Then get all the nodes in each one!
            System.Xml.XmlNode nodeBuiltInUsers = root.SelectSingleNode("Users");
            System.Xml.XmlNode nodeBuiltInGroups = root.SelectSingleNode("Groups");
            // The leading "//" makes each query search the whole document. The Users and Groups
            // nodes must exist, because a missing one is null and the call on it throws, but they
            // do not limit which elements are found.
            System.Xml.XmlNodeList nodeListBuiltInUsers = nodeBuiltInUsers.SelectNodes("//User");
            System.Xml.XmlNodeList nodeListBuiltInGroups = nodeBuiltInGroups.SelectNodes("//Group");

            //Loop through each Built-In user
            foreach (System.Xml.XmlNode nodeSingleUserOrGroup in nodeListBuiltInUsers)
            {
                // An entry qualifies only with exactly two attributes, title first and handle
                // second; elements with any other attribute layout are skipped.
                if (nodeSingleUserOrGroup.Attributes.Count == 2 && nodeSingleUserOrGroup.Attributes[0].Name.Equals("title") && nodeSingleUserOrGroup.Attributes[1].Name.Equals("handle"))
                {
                    Program.arrayStringUsersList.Add(nodeSingleUserOrGroup.Attributes["title"].Value);
                    Program.arrayStringUsersHandle.Add(nodeSingleUserOrGroup.Attributes["handle"].Value);
                }
            }

            //Loop through each Built-In group
            foreach (System.Xml.XmlNode nodeSingleUserOrGroup in nodeListBuiltInGroups)
            {
                if (nodeSingleUserOrGroup.Attributes.Count == 2 && nodeSingleUserOrGroup.Attributes[0].Name.Equals("title") && nodeSingleUserOrGroup.Attributes[1].Name.Equals("handle"))
                {
                    // Groups are appended after the file's groups, in document order, with names
                    // and handles added as a pair.
                    Program.arrayStringGroupsList.Add(nodeSingleUserOrGroup.Attributes["title"].Value);
                    Program.arrayStringGroupsHandle.Add(nodeSingleUserOrGroup.Attributes["handle"].Value);
                }
            }


        }



        private void checkboxInherit_CheckedChanged(object sender, System.EventArgs e)
        {
        }



        //If the radiobuttons group for user or group member permission act applied
        private void AssignDataGridGroupMemberPermissionsFormatOnly()
        {
            // Switches only which permission columns are visible, without converting any stored
            // flags. The three-bit branch shows reader and writer and hides the five detailed
            // read/write columns; the six-bit branch does the opposite. Searchable and manager
            // column visibility is never set here. When placeholders exist but none is selected,
            // the member grid is emptied.
            if (radiobtnThreeBit.Checked)
            {
                //Radio 3-bit is chosen
                dataGridViewUGMemberPermissions.Columns["columnReader"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnWriter"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnReadProperties"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnReadContent"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnReadHistory"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnWriteProperties"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnWriteContent"].Visible = false;

                // With no placeholders the method ends after setting the columns, and any rows in
                // the member grid are kept.
                if (Program.arrayListACLPlaceHolder.Count <= 0)
                    return;

                // Uses the first selected row, or -1 when nothing is selected.
                int current_row_no = dataGridViewACLPlaceHolderList.SelectedRows.Count > 0 ? dataGridViewACLPlaceHolderList.SelectedRows[0].Index : -1;

                if (current_row_no < 0)  //Nothing has been selected 
                {
                    dataGridViewUGMemberPermissions.Rows.Clear();

                }
            }
            else
            {
                //Radio 6-bit is chosen
                dataGridViewUGMemberPermissions.Columns["columnReader"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnWriter"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnReadProperties"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnReadContent"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnReadHistory"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnWriteProperties"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnWriteContent"].Visible = true;

                if (Program.arrayListACLPlaceHolder.Count <= 0)
                    return;

                int current_row_no = dataGridViewACLPlaceHolderList.SelectedRows.Count > 0 ? dataGridViewACLPlaceHolderList.SelectedRows[0].Index : -1;

                if (current_row_no < 0)  //Nothing has been selected 
                {
                    dataGridViewUGMemberPermissions.Rows.Clear();

                }
            }

        }




        //Handle the radiobutton's event
        private void radiobtnThreeBit_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radio handlers run the converting version, so every mode change rewrites stored
            // flags. The conversion reads only the Checked state, so running it twice for one
            // switch gives the same flags as running it once.
            AssignDataGridGroupMemberPermissionsFormat();
        }



        //Handle the radiobutton's event
        private void radioBtnSixBit_CheckedChanged(object sender, System.EventArgs e)
        {
            AssignDataGridGroupMemberPermissionsFormat();
        }


        /// <summary>
        /// This switches the visible column set between the simple reader/writer view and the
        /// detailed read/write view. It also converts the stored flags of every placeholder so the
        /// newly shown columns agree with them. Manage and searchable are never touched
        /// here.
        /// </summary>
        private void AssignDataGridGroupMemberPermissionsFormat()
        {
            if (radiobtnThreeBit.Checked)
            {
                //Radio 3-bit is chosen
                dataGridViewUGMemberPermissions.Columns["columnReader"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnWriter"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnReadProperties"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnReadContent"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnReadHistory"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnWriteProperties"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnWriteContent"].Visible = false;

                // Returning here also skips the grid refresh at the end of the method, so with no
                // placeholders only column visibility changes.
                if (Program.arrayListACLPlaceHolder.Count <= 0)
                    return;

                // The mode is one setting for every placeholder, so each one's stored flags are
                // converted, over its own members; the selected one's members are then shown again.
                for (int current_row_no = 0; current_row_no < Program.arrayListACLPlaceHolder.Count; current_row_no++)
                {
                    //Determine if we should check the 
                    string stringReadProperties = "";
                    string stringReadContent = "";
                    string stringReadHistory = "";
                    string stringWriteProperties = "";
                    string stringWriteContent = "";

                    // The loop length comes from the name list, so every flag list of the
                    // placeholder must be at least as long; add and remove keep them equal.
                    for (int i = 0; i < ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementName.Count; i++)
                    {
                        // Flags are compared as lowercased text, so a stored bool true becomes
                        // "true". The coarse read flag is set only when all three detailed read
                        // bits are set. For example, properties true, content true and history
                        // false gives read false.
                        stringReadProperties = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadProperties[i].ToString().ToLower();
                        stringReadContent = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadContent[i].ToString().ToLower();
                        stringReadHistory = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadHistory[i].ToString().ToLower();

                        // The detailed bits are left untouched in this mode. Switching back to
                        // six-bit rebuilds them from the coarse flag, so the example above would
                        // end with all three read bits false.
                        if (stringReadProperties.Equals("true") && stringReadContent.Equals("true") && stringReadHistory.Equals("true"))
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementRead[i] = true;
                        }
                        else
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementRead[i] = false;
                        }

                        stringWriteProperties = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteProperties[i].ToString().ToLower();
                        stringWriteContent = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteContent[i].ToString().ToLower();

                        // Write is set only when both the properties and content write bits are
                        // true; one of them alone gives write false.
                        if (stringWriteProperties.Equals("true") && stringWriteContent.Equals("true"))
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWrite[i] = true;
                        }
                        else
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWrite[i] = false;
                        }
                    }
                }

            }
            else
            {
                //Radio 6-bit is chosen
                dataGridViewUGMemberPermissions.Columns["columnReader"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnWriter"].Visible = false;
                dataGridViewUGMemberPermissions.Columns["columnReadProperties"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnReadContent"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnReadHistory"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnWriteProperties"].Visible = true;
                dataGridViewUGMemberPermissions.Columns["columnWriteContent"].Visible = true;

                if (Program.arrayListACLPlaceHolder.Count <= 0)
                    return;

                // The mode is one setting for every placeholder, so each one's stored flags are
                // converted, over its own members; the selected one's members are then shown again.
                for (int current_row_no = 0; current_row_no < Program.arrayListACLPlaceHolder.Count; current_row_no++)
                {
                    string stringRead = "";
                    string stringWrite = "";
                    //Determine if we should check the 
                    for (int i = 0; i < ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementName.Count; i++)
                    {
                        // In six-bit mode the detailed bits are rebuilt from the coarse ones: read
                        // true sets all three read bits, and read false clears all three.
                        stringRead = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementRead[i].ToString().ToLower();

                        if (stringRead.Equals("true"))
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadProperties[i] = true;
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadContent[i] = true;
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadHistory[i] = true;

                        }
                        else
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadProperties[i] = false;
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadContent[i] = false;
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadHistory[i] = false;
                        }

                        stringWrite = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWrite[i].ToString().ToLower();

                        // Write true sets both detailed write bits, and false clears both, so
                        // after a switch the two always agree with each other.
                        if (stringWrite.Equals("true"))
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteProperties[i] = true;
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteContent[i] = true;
                        }
                        else
                        {
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteProperties[i] = false;
                            ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteContent[i] = false;
                        }

                    }
                }


            }
            // Reached in either mode only when at least one placeholder exists, because both
            // branches return early otherwise.
            ReListUGDataGridViewContent();
        }




        /// <summary>
        /// Adds users or groups picked in the selector dialog to the selected placeholder. Each one
        /// gets a grid row and an entry in every parallel list, with all flags false and the handle
        /// looked up from the shared lists. The checks, in order, are: file opened, any placeholder
        /// rows, exactly one selected row, and that index in range.
        /// </summary>
        private void buttonACLAdd_Click(object sender, System.EventArgs e)
        {
            int current_row_no;

            //DS User and Group XML file need to be opened first.
            if (!bUserGroupFileOpened)
            {
                MessageBox.Show("You need Open DS User and Group File before you can do this operation!");
                return;
            }


            if (dataGridViewACLPlaceHolderList.Rows.Count <= 0)
            {
                MessageBox.Show("You need Add ACL Place Holder Name first!");
                return;
            }


            // Exactly one placeholder row must be selected, so a multiple selection is rejected as
            // well as none.
            if (dataGridViewACLPlaceHolderList.SelectedRows.Count != 1)
            {
                MessageBox.Show("You need select a ACL Place Holder first!");
                return;
            }

            current_row_no = dataGridViewACLPlaceHolderList.SelectedRows[0].Index;

            if (current_row_no < 0 || current_row_no > (dataGridViewACLPlaceHolderList.Rows.Count - 1))
            {
                MessageBox.Show("You need Add ACL Place Holder Name first!");
                return;
            }


            UserAndGroupListSelector formUserAndGroupListSelector = new UserAndGroupListSelector();
            formUserAndGroupListSelector.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

            // Nothing changes unless the dialog returns OK.
            if (formUserAndGroupListSelector.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                //Get the users and groups list
                System.Collections.ArrayList stringSelectedUserAndGroup = formUserAndGroupListSelector.GetSelectedUserOrGroup();
                // The name list, the radio index and the index list are read after the dialog
                // closes. Position i in the name list is paired with position i in the index list
                // below, so the two must be parallel.
                int iSelectedRadioBtn = formUserAndGroupListSelector.GetSelectedRadioBtnIndex();
                System.Collections.ArrayList iSelectedItemsIndex = formUserAndGroupListSelector.GetSelectedItemsIndexes();

                //first check to see if the UserAndGroups selected from the List Selector are already in the currenet ACL
                if (CheckIfUserOrGroupAlreadyExistingInDGV(stringSelectedUserAndGroup))
                {
                    // A single duplicate rejects the whole selection, so none of the picked
                    // entries are added.
                    MessageBox.Show("At least one selected user or group already existing in this ACL, please re-select!");
                    return;
                }

                //Add item(s) to the datagrid view dataGridViewUGMemberPermissions
                for (int i = 0; i < stringSelectedUserAndGroup.Count; i++)
                {
                    // Cells are added in the grid's column order: name, searchable, reader, writer,
                    // three read bits, two write bits, manager, then an empty handle-variable text
                    // cell. The order must match the designer columns, because it fixes which
                    // column each cell falls under.
                    System.Windows.Forms.DataGridViewRow thisDataGridViewRow = new System.Windows.Forms.DataGridViewRow();

                    System.Windows.Forms.DataGridViewCell cellUserAndGroup = new System.Windows.Forms.DataGridViewTextBoxCell();
                    cellUserAndGroup.Value = stringSelectedUserAndGroup[i].ToString();
                    thisDataGridViewRow.Cells.Add(cellUserAndGroup);

                    System.Windows.Forms.DataGridViewCheckBoxCell cellSearchable = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellSearchable.Value = false;
                    thisDataGridViewRow.Cells.Add(cellSearchable);

                    System.Windows.Forms.DataGridViewCheckBoxCell cellReader = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellReader.Value = false;
                    thisDataGridViewRow.Cells.Add(cellReader);
                    System.Windows.Forms.DataGridViewCheckBoxCell cellWriter = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellWriter.Value = false;
                    thisDataGridViewRow.Cells.Add(cellWriter);

                    System.Windows.Forms.DataGridViewCheckBoxCell cellReadProperties = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellReadProperties.Value = false;
                    thisDataGridViewRow.Cells.Add(cellReadProperties);
                    System.Windows.Forms.DataGridViewCheckBoxCell cellReadContent = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellReadContent.Value = false;
                    thisDataGridViewRow.Cells.Add(cellReadContent);
                    System.Windows.Forms.DataGridViewCheckBoxCell cellReadHistory = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellReadHistory.Value = false;
                    thisDataGridViewRow.Cells.Add(cellReadHistory);

                    System.Windows.Forms.DataGridViewCheckBoxCell cellWriteProperties = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellWriteProperties.Value = false;
                    thisDataGridViewRow.Cells.Add(cellWriteProperties);
                    System.Windows.Forms.DataGridViewCheckBoxCell cellWriteContent = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellWriteContent.Value = false;
                    thisDataGridViewRow.Cells.Add(cellWriteContent);

                    System.Windows.Forms.DataGridViewCheckBoxCell cellManager = new System.Windows.Forms.DataGridViewCheckBoxCell();
                    cellManager.Value = false;
                    thisDataGridViewRow.Cells.Add(cellManager);

                    System.Windows.Forms.DataGridViewCell cellIsHandleVariable = new System.Windows.Forms.DataGridViewTextBoxCell();
                    cellIsHandleVariable.Value = "";
                    thisDataGridViewRow.Cells.Add(cellIsHandleVariable);

                    // The grid and the placeholder's lists each gain one entry per loop pass in
                    // the same order, so grid row k and list position k describe the same member.
                    // buttonACLRemove_Click relies on this match.
                    dataGridViewUGMemberPermissions.Rows.Add(thisDataGridViewRow);

                    //Add the items to the ACLPlaceHolderStructure
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementName.Add(stringSelectedUserAndGroup[i].ToString());
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementSearchable.Add(false);
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementRead.Add(false);
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWrite.Add(false);

                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadProperties.Add(false);
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadContent.Add(false);
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementReadHistory.Add(false);

                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteProperties.Add(false);
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementWriteContent.Add(false);
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementManage.Add(false);

                    //Find the corresponding handles and assign it to each, so that later on it can be easily transefered to XML

                    string stringCurrentHandle = null;

                    // Radio 0 treats the index as a position in a combined list with users first
                    // and groups after them. For example, with 5 users, index 2 gives user handle
                    // 2, and index 7 gives group handle 7 − 5 = 2. For radio 1 or 2, an index out
                    // of range leaves the handle null, and that null is still added so the lists
                    // stay equal in length.
                    int indexCurrentHandle = (int)iSelectedItemsIndex[i];

                    //Get the correct handle
                    if (iSelectedRadioBtn == 0)
                    {
                        //Both Users and Groups are selected
                        if (indexCurrentHandle >= 0 && indexCurrentHandle < Program.arrayStringUsersList.Count)
                            stringCurrentHandle = Program.arrayStringUsersHandle[indexCurrentHandle].ToString();
                        else
                            stringCurrentHandle = Program.arrayStringGroupsHandle[indexCurrentHandle - Program.arrayStringUsersList.Count].ToString();

                    }
                    else if (iSelectedRadioBtn == 1)
                    {
                        //Only Users are selected
                        if (indexCurrentHandle >= 0 && indexCurrentHandle < Program.arrayStringUsersList.Count)
                            stringCurrentHandle = Program.arrayStringUsersHandle[indexCurrentHandle].ToString();
                    }
                    else if (iSelectedRadioBtn == 2)
                    {
                        //Only Groups are selected
                        if (indexCurrentHandle >= 0 && indexCurrentHandle < Program.arrayStringGroupsList.Count)
                            stringCurrentHandle = Program.arrayStringGroupsHandle[indexCurrentHandle].ToString();
                    }

                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_row_no]).arrayListACLElementUserOrGroupHandle.Add(stringCurrentHandle);
                }

                //Unselect all the rows
                dataGridViewUGMemberPermissions.ClearSelection();
            }
        }



        /// <summary>
        /// Removes the selected member rows from the grid and deletes the same positions from every
        /// parallel list of the selected placeholder. It requires a placeholder row to be selected,
        /// because SelectedRows[0] is read without a check.
        /// </summary>
        private void buttonACLRemove_Click(object sender, System.EventArgs e)
        {
            if (dataGridViewUGMemberPermissions.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Select an account or accounts for removal from this list.");
                return;
            }

            int current_ACLPlaceHolderRow = dataGridViewACLPlaceHolderList.SelectedRows[0].Index;

            //First put the no into a list to sort 
            System.Collections.ArrayList iSelectedRowIndex = new System.Collections.ArrayList();
            foreach (System.Windows.Forms.DataGridViewRow eachSelectedRow in dataGridViewUGMemberPermissions.SelectedRows)
            {
                iSelectedRowIndex.Add(eachSelectedRow.Index);
            }

            // The row indices are sorted so they can be consumed from the largest down in the loop
            // below.
            iSelectedRowIndex.Sort(); //Sort from small to big!

            int iCounter = 0;
            foreach (System.Windows.Forms.DataGridViewRow eachSelectedRow in dataGridViewUGMemberPermissions.SelectedRows)
            {

                // Removing from the largest index first keeps the positions still waiting from
                // shifting. With rows 1 and 3 selected, 3 is removed first and then 1; removing 1
                // first would move the old 3 to 2. iCounter only counts passes, so the loop's own
                // row order does not matter.
                int iCurrentIndex = (int)iSelectedRowIndex[iSelectedRowIndex.Count - 1 - iCounter]; //Counting backward (giantist to Smallest!)

                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementName.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementSearchable.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementRead.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementWrite.RemoveAt(iCurrentIndex);

                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementReadProperties.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementReadContent.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementReadHistory.RemoveAt(iCurrentIndex);

                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementWriteProperties.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementWriteContent.RemoveAt(iCurrentIndex);
                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementManage.RemoveAt(iCurrentIndex);

                ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[current_ACLPlaceHolderRow]).arrayListACLElementUserOrGroupHandle.RemoveAt(iCurrentIndex);

                // The grid row is removed by reference while the lists are trimmed by index, so
                // each pass drops one grid row and one list entry. Grid and lists stay the same
                // length.
                dataGridViewUGMemberPermissions.Rows.Remove(eachSelectedRow);

                iCounter++;
            }

            //Unselect all the rows
            dataGridViewUGMemberPermissions.ClearSelection();
        }
    }

}
