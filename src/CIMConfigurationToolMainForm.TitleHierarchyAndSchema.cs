    /*
     * Handles the main form's editing events for the document-title field grid, the
     * collection-hierarchy tree, the ACL placeholder and member-permission grids, and the schema
     * and output-generation buttons. After nearly every change, a handler calls
     * SetRelatedUIControlState with the three file-opened flags so that dependent controls are
     * re-enabled or disabled. The tree's node names and ACLs are mirrored in two parallel lists,
     * arrayColHirachiesNodeName and arrayColHirachiesNodeACL, where tree level n maps to list
     * index n-1. Each ACL placeholder appears in three parallel places: a grid row, an entry in
     * Program.arrayListACLPlaceHolder and a name in Program.arrayListACL, all sharing one index.
     * Each generate button first runs a validation method, then shows a save dialog, and writes
     * only if a path comes back.
     */
    #region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;


using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;


#endregion

namespace CIMConfigurationTool {
    public partial class CIMConfigurationToolMainForm : System.Windows.Forms.Form {
        #region Struct Definition

        /// <summary>
        /// Being a struct, copying it copies the ArrayList references rather than the lists, so
        /// every copy reads and changes the same underlying lists; elements are untyped and must be
        /// cast when read.
        /// </summary>
        public struct EachDSElementStructure {
            //store data from DS Schema XML
            public string strDSClassName;
            public int iItemsCount;

            public ArrayList arrayListPropertiesType;
            public ArrayList arrayListPropertiesName;

            //store additional data from Builder.properties.dsui.xml
            public ArrayList arrayListPropertiesReadOnly;
            public ArrayList arrayListPropertiesRequired;
            public ArrayList arrayListPropertiesSystem;

            //store addtional data from Builder.menu.admin.xml
            public int iMenuTotalCount;
            public ArrayList arrayListMenus;
        };

        /// <summary>
        /// Menu record holding a name, an entry count kept as a separate field, and the entries
        /// themselves.
        /// </summary>
        public struct EachMenuPopertyStructure {
            public string strMenuName;
            public int iMenuItemsCount;
            public ArrayList arrayListMenuEntries;
        }

        /// <summary>
        /// Class-level record whose arrayListProperties holds untyped elements, so readers must
        /// cast each one.
        /// </summary>
        public struct EachDSObjectStructure {
            public string strDSClassName;
            public int iItemsCount;
            public ArrayList arrayListProperties;
        }

        /// <summary>
        /// Per-property record with a name, a display label and a type string.
        /// </summary>
        public struct EachDSObjectPropertyStructure {
            public string strDSpropName;
            public string strDSpropLabel;
            public string strDSPropType;
        }


        #endregion

        #region Data Fields
        //For Collection Hirachies TreeView
        private static int iMaxSubCollectionHierachyNumber = 0;
        #endregion

        #region Event Handlers
        /// <summary>
        /// Responds only to double-clicks in column 0 on a valid row, and then edits the first
        /// selected row rather than e.RowIndex; both indexes are range-checked against the row
        /// count.
        /// </summary>
        private void datagridviewDocumentTitle_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            if (e.ColumnIndex != 0) return;
            if (e.RowIndex < 0 || e.RowIndex > this.datagridviewDocumentTitle.Rows.Count - 1) return;

            int iIndex = datagridviewDocumentTitle.SelectedRows[0].Index;
            if (iIndex < 0 || iIndex > datagridviewDocumentTitle.Rows.Count - 1) return;


            // The cell must hold a non-null value, because ToString is called on it directly.
            String strItemValue = datagridviewDocumentTitle.Rows[iIndex].Cells["columnIndexFieldDT"].Value.ToString();

            // Built with the same arguments as in btnDTEdit_Click, so double-clicking a row and
            // pressing Edit open the same dialog preloaded with the current field name.
            IndexFieldsListSelector hPopWindow = new IndexFieldsListSelector(strEditDocumentTitleField, strItemValue, false, false, true, false);

            hPopWindow.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = hPopWindow.ShowDialog(this);

            if (result == DialogResult.OK) {
                String strSelectedIndexName = hPopWindow.GetSelectedIndexName();
                datagridviewDocumentTitle.Rows[iIndex].Cells["columnIndexFieldDT"].Value = strSelectedIndexName;

                // Runs after the grid changes so that the pattern text box, which is built from
                // the grid rows, stays in step; the control states are refreshed after it.
                AssignDocumentTitlePatternTextBoxData();

                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
        }

        /// <summary>
        /// Appends a new title field at the end of the grid; if the dialog is cancelled, the grid
        /// is left unchanged.
        /// </summary>
        private void btnDTAdd_Click(object sender, System.EventArgs e) {
            IndexFieldsListSelector hPopWindow = new IndexFieldsListSelector(strAddDocumentTitleField, "", false, false, false, false);

            hPopWindow.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = hPopWindow.ShowDialog(this);

            if (result == DialogResult.OK) {
                String strSelectedIndexName = hPopWindow.GetSelectedIndexName();

                // The row is built by hand with a single text cell holding the chosen index name.
                DataGridViewRow dataRow = new DataGridViewRow();

                DataGridViewTextBoxCell firstCell = new DataGridViewTextBoxCell();
                firstCell.Value = strSelectedIndexName;
                dataRow.Cells.Add(firstCell);

                this.datagridviewDocumentTitle.Rows.Add(dataRow);
                AssignDocumentTitlePatternTextBoxData();

                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
        }

        /// <summary>
        /// Expects a row to be selected, because SelectedRows[0] is read before the range check
        /// runs; the pattern text and control states are rebuilt after the removal.
        /// </summary>
        private void btnDTRemove_Click(object sender, System.EventArgs e) {
            int iIndex = datagridviewDocumentTitle.SelectedRows[0].Index;
            if (iIndex < 0 || iIndex > datagridviewDocumentTitle.Rows.Count - 1) return;

            datagridviewDocumentTitle.Rows.RemoveAt(iIndex);
            AssignDocumentTitlePatternTextBoxData();
            SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
        }

        /// <summary>
        /// A selection change only refreshes the control states, since which buttons are enabled
        /// depends on the current selection.
        /// </summary>
        private void datagridviewDocumentTitle_SelectionChanged(object sender, System.EventArgs e) {
            SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
        }

        private void btnDTEdit_Click(object sender, System.EventArgs e) {
            int iIndex = datagridviewDocumentTitle.SelectedRows[0].Index;
            if (iIndex < 0 || iIndex > datagridviewDocumentTitle.Rows.Count - 1) return;

            String strItemValue = datagridviewDocumentTitle.Rows[iIndex].Cells["columnIndexFieldDT"].Value.ToString();

            IndexFieldsListSelector hPopWindow = new IndexFieldsListSelector(strEditDocumentTitleField, strItemValue, false, false, true, false);

            hPopWindow.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = hPopWindow.ShowDialog(this);

            if (result == DialogResult.OK) {
                String strSelectedIndexName = hPopWindow.GetSelectedIndexName();
                datagridviewDocumentTitle.Rows[iIndex].Cells["columnIndexFieldDT"].Value = strSelectedIndexName;

                AssignDocumentTitlePatternTextBoxData();

                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
        }


        /// <summary>
        /// The tree is kept as a single chain below the root: a node may be added only under a
        /// selected node that has no children, so each level holds one node. The dialog is shown
        /// before the selection is checked, so a choice made with no node selected is discarded.
        /// </summary>
        private void buttonColHirachyAdd_Click(object sender, System.EventArgs e) {
            IndexFieldsListSelector hPopWindow = new IndexFieldsListSelector(strAddCollectionLevel, "", true, false, false, false);

            hPopWindow.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = hPopWindow.ShowDialog(this);

            if (result == DialogResult.OK) {
                String strSelectedIndexName = hPopWindow.GetSelectedIndexName();
                bool bItemQuoteOrNot = hPopWindow.GetQuotedEntity();

                TreeNode nodeNew = new TreeNode(strSelectedIndexName);
                // The node's check box stores the dialog's quoted flag; root nodes cannot be
                // checked, as enforced in the BeforeCheck handler.
                nodeNew.Checked = bItemQuoteOrNot;

                if (treeviewCollectionHirachies.SelectedNode == null) {
                    MessageBox.Show("You have to select a tree node before you can add!");
                    return;
                } else {
                    if (treeviewCollectionHirachies.SelectedNode.Nodes.Count == 0) {
                        treeviewCollectionHirachies.SelectedNode.Nodes.Add(nodeNew);
                        treeviewCollectionHirachies.ExpandAll();

                        // Appending at the end of the list is correct because in a chain the only
                        // childless node is the deepest one; for example, adding under level 2
                        // creates level 3 at index 2. Each new level starts with
                        // Program.strInherits as its ACL.
                        arrayColHirachiesNodeName.Add(strSelectedIndexName);
                        arrayColHirachiesNodeACL.Add(Program.strInherits);

                        SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
                    } else {
                        MessageBox.Show("You can't insert more than one item in the same collection hirachy level!");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Removing a node also removes its whole subtree, so both lists are cut from the removed
        /// level down. For example, with levels 1 to 3 (Count 3), removing level 2 calls
        /// RemoveRange(1, 2) and keeps only index 0. A root node at level 0 is left in place.
        /// </summary>
        private void buttonColHirachyRemove_Click(object sender, System.EventArgs e) {
            TreeNode hNode = treeviewCollectionHirachies.SelectedNode;
            int iLevel = hNode.Level;

            if (iLevel > 0) {
                treeviewCollectionHirachies.SelectedNode.Remove();
                treeviewCollectionHirachies.ExpandAll();

                arrayColHirachiesNodeName.RemoveRange(iLevel - 1, arrayColHirachiesNodeName.Count - iLevel + 1);
                arrayColHirachiesNodeACL.RemoveRange(iLevel - 1, arrayColHirachiesNodeACL.Count - iLevel + 1);
            }

            SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
        }

        /// <summary>
        /// Only the name list is updated at iLevel-1; the level's ACL entry is kept unchanged, and
        /// its quoted flag lives only on the tree node's Checked state.
        /// </summary>
        private void buttonColHirachyEdit_Click(object sender, System.EventArgs e) {
            TreeNode hNodeEdit = treeviewCollectionHirachies.SelectedNode;
            if (hNodeEdit == null) return;

            string strItemValue = treeviewCollectionHirachies.SelectedNode.Text;
            bool bCheckedFlag = treeviewCollectionHirachies.SelectedNode.Checked;

            IndexFieldsListSelector hPopWindow = new IndexFieldsListSelector(strEditCollectionLevel, strItemValue, true, bCheckedFlag, true, true);

            hPopWindow.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = hPopWindow.ShowDialog(this);

            if (result == DialogResult.OK) {
                String strSelectedIndexName = hPopWindow.GetSelectedIndexName();
                bool bItemQuoteOrNot = hPopWindow.GetQuotedEntity();

                TreeNode hNode = treeviewCollectionHirachies.SelectedNode;
                int iLevel = hNode.Level;

                hNode.Text = strSelectedIndexName;
                hNode.Checked = bItemQuoteOrNot;
                treeviewCollectionHirachies.ExpandAll();

                arrayColHirachiesNodeName[iLevel - 1] = strSelectedIndexName;

                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
        }

        /// <summary>
        /// The dialog receives the current name and ACL lists. On OK, the lists are cleared and
        /// refilled in place, so the fields keep referring to the same ArrayList objects.
        /// </summary>
        private void buttonCollectionHirachyACLAssign_Click(object sender, System.EventArgs e) {
            AddOrEditCollectionHirachiesACL hPopWindow = new AddOrEditCollectionHirachiesACL(this.arrayColHirachiesNodeName, this.arrayColHirachiesNodeACL);

            hPopWindow.StartPosition = FormStartPosition.CenterParent;
            DialogResult result = hPopWindow.ShowDialog(this);

            if (result == DialogResult.OK) {
                ArrayList arrayColNewName = hPopWindow.GetNameList();
                ArrayList arrayColNewACL = hPopWindow.GetACLList();

                arrayColHirachiesNodeName.Clear();
                arrayColHirachiesNodeACL.Clear();

                // The loop takes its count from the name list and indexes the ACL list with the
                // same i, so the dialog must return two lists of equal length.
                for (int i = 0; i < arrayColNewName.Count; i++) {
                    arrayColHirachiesNodeName.Add(arrayColNewName[i]);
                    arrayColHirachiesNodeACL.Add(arrayColNewACL[i]);
                }
            }

            // Runs whether or not the dialog returned OK. It rebuilds the placeholder grid with
            // one text row per Program.arrayListACL entry, so grid row i matches list index i.
            dataGridViewACLPlaceHolderList.Rows.Clear();
            for (int i=0; i < Program.arrayListACL.Count; i++) {
                DataGridViewRow dataRow = new DataGridViewRow();
                DataGridViewCell firstCell = new DataGridViewTextBoxCell();
                firstCell.Value = Program.arrayListACL[i];
                dataRow.Cells.Add(firstCell);

                dataGridViewACLPlaceHolderList.Rows.Add(dataRow);
            }
        }


        /// <summary>
        /// Root nodes at level 0 cannot be checked or unchecked; only real hierarchy levels carry
        /// the quoted flag.
        /// </summary>
        private void treeviewCollectionHirachies_BeforeCheck(object sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
            TreeNode hNode = e.Node;
            int iSelectedNodeLevel = hNode.Level;

            if (iSelectedNodeLevel == 0) {
                e.Cancel = true; //can't change check status
            }
        }

        /// <summary>
        /// Both branches make the same call, so any selection refreshes the control states.
        /// </summary>
        private void treeviewCollectionHirachies_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            TreeNode hNode = e.Node;
            int iSelectedNodeLevel = hNode.Level;

            if (iSelectedNodeLevel == 0) {
                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            } else {
                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: a schema must be open, at least one map row must have a
        /// non-empty index field, and at least one title row must be non-empty. The first check
        /// that fails shows its message and returns false, and an empty grid counts as failing.
        /// </summary>
        private bool checkTransformationCondition() {
            if (!bSchemaFileOpened) {
                MessageBox.Show("You need open a DS Schema file before generate quick search UI file!");
                return false;
            }

            bool bMapTheField = false;
            for (int i = 0; i < dataGridViewMap.Rows.Count; i++) {
                String strDocumentTypeFieldPattern = dataGridViewMap.Rows[i].Cells["columnIndexFields"].Value.ToString();
                if (strDocumentTypeFieldPattern != "") {
                    bMapTheField = true;
                    break;
                }
            }
            if (!bMapTheField) {
                MessageBox.Show("There is at least one Index Field should map to DocuShare Properties!");
                return false;
            }

            bool bChoosedDocumentTitle = false;
            for (int i = 0; i < datagridviewDocumentTitle.Rows.Count; i++) {
                String strDocumentTitlePattern = datagridviewDocumentTitle.Rows[i].Cells["columnIndexFieldDT"].Value.ToString();
                if (strDocumentTitlePattern != "") {
                    bChoosedDocumentTitle = true;
                    break;
                }
            }

            if (!bChoosedDocumentTitle) {
                MessageBox.Show("Please select at least one CSV filed for Document Title!");
                return false;
            }

            return true;
        }

        private void buttonGenerateTransformation_Click(object sender, System.EventArgs e) {
            if (!checkTransformationCondition())
                return;

            // A null result means the save dialog was cancelled, and in that case nothing is
            // written.
            String strTransformationPath = PresentFileSaveAsDlg("New Transformation", "Transformation");
            if (strTransformationPath != null) {
                SaveTransformationXMLFile(strTransformationPath);
                // Receives the same path, so it runs after SaveTransformationXMLFile has written
                // the file, together with the persisted server ID.
                SaveACLInTransformationXMLFile(strTransformationPath, stringServerIDPersistent);
            }
        }

        /// <summary>
        /// Only requires that a schema file is open; no grid content is checked.
        /// </summary>
        private bool checkQuickSearchUICondition() {
            if (!bSchemaFileOpened) {
                MessageBox.Show("You need open a DS Schema file before generate quick search UI file!");
                return false;
            }

            return true;
        }

        private void buttonGenerateQuickSearchUI_Click(object sender, System.EventArgs e) {
            if (!checkQuickSearchUICondition())
                return;

            // The quick search UI is written through SaveImageStoreXMLFile to the chosen path.
            String strImageStorePath = PresentFileSaveAsDlg("New FCR UI", "File Cabinet Replacement UI");
            if (strImageStorePath != null)
                SaveImageStoreXMLFile(strImageStorePath);
        }

        /// <summary>
        /// When the dialog returns OK, the new name is added to three parallel stores in the same
        /// order: a grid row, a placeholder structure and a name in Program.arrayListACL. The
        /// permission handler later indexes Program.arrayListACLPlaceHolder by the grid's selected
        /// row, so these three must stay aligned.
        /// </summary>
        private void buttonACLHolderAdd_Click(object sender, System.EventArgs e) {
            string strNewACLHolderName = null;
            NewACLEntry aNewACLEntryPopWindow = new NewACLEntry();
            aNewACLEntryPopWindow.StartPosition = FormStartPosition.CenterParent;
            aNewACLEntryPopWindow.ShowDialog(this);

            if (aNewACLEntryPopWindow.DialogResult == DialogResult.OK) {
                strNewACLHolderName = aNewACLEntryPopWindow.GetValue();

                DataGridViewRow dataRow = new DataGridViewRow();
                DataGridViewCell firstCell = new DataGridViewTextBoxCell();
                firstCell.Value = strNewACLHolderName;
                dataRow.Cells.Add(firstCell);

                dataGridViewACLPlaceHolderList.Rows.Add(dataRow);

                // default() leaves every field null, so each list is created here. The per-member
                // permission handler indexes these lists, and a list left null would throw there.
                Program.EachACLPlaceHolderStructure eachACLPlaceHolderStructure = default(Program.EachACLPlaceHolderStructure);
                eachACLPlaceHolderStructure.strACLPlaceHolderName = strNewACLHolderName;
                eachACLPlaceHolderStructure.arrayListACLElementName = new ArrayList();
                eachACLPlaceHolderStructure.arrayListACLElementSearchable = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementRead = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementWrite = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementReadProperties = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementReadContent = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementReadHistory = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementWriteProperties = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementWriteContent = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementManage = new List<bool>();
                eachACLPlaceHolderStructure.arrayListACLElementUserOrGroupHandle = new ArrayList();

                Program.arrayListACLPlaceHolder.Add(eachACLPlaceHolderStructure);
                Program.arrayListACL.Add(strNewACLHolderName);
            }
        }

        /// <summary>
        /// Reloads the member grid for the newly selected placeholder before refreshing control
        /// states, so the permission rows always belong to the current selection.
        /// </summary>
        private void dataGridViewACLPlaceHolderList_SelectionChanged(object sender, System.EventArgs e) {
            ReListUGDataGridViewContent();
            SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
        }

        /// <summary>
        /// Commits a check-box edit as soon as it is clicked, so CellValueChanged fires immediately
        /// instead of waiting until the cell loses focus.
        /// </summary>
        private void dataGridViewUGMemberPermissions_CurrentCellDirtyStateChanged(object sender, System.EventArgs e) {
            if (dataGridViewUGMemberPermissions.IsCurrentCellDirty) {
                dataGridViewUGMemberPermissions.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Requires exactly one selected placeholder. Each column from 1 to 9 maps to one
        /// permission list, and e.RowIndex picks the member. For example, ticking column 2 on row 1
        /// sets arrayListACLElementRead[1] to true. Other column indexes are ignored by the switch.
        /// </summary>
        private void dataGridViewUGMemberPermissions_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            if (dataGridViewACLPlaceHolderList.SelectedRows.Count != 1) return;

            int rowCount = dataGridViewUGMemberPermissions.Rows.Count;
            if (e.RowIndex < 0 || e.RowIndex > rowCount - 1) return;

            int iSelectedIndex = dataGridViewACLPlaceHolderList.SelectedRows[0].Index;

            // The cell value is cast straight to bool, so it must be a non-null boolean.
            DataGridViewCheckBoxCell hCheckboxCell = (DataGridViewCheckBoxCell)dataGridViewUGMemberPermissions.Rows[e.RowIndex].Cells[e.ColumnIndex];
            bool valueDSpermission = (bool)hCheckboxCell.Value;
            switch (e.ColumnIndex) {
                case 1:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementSearchable[e.RowIndex] = valueDSpermission;
                    break;
                case 2:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementRead[e.RowIndex] = valueDSpermission;
                    break;
                case 3:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementWrite[e.RowIndex] = valueDSpermission;
                    break;
                case 4:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementReadProperties[e.RowIndex] = valueDSpermission;
                    break;
                case 5:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementReadContent[e.RowIndex] = valueDSpermission;
                    break;
                case 6:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementReadHistory[e.RowIndex] = valueDSpermission;
                    break;
                case 7:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementWriteProperties[e.RowIndex] = valueDSpermission;
                    break;
                case 8:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementWriteContent[e.RowIndex] = valueDSpermission;
                    break;
                case 9:
                    ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex]).arrayListACLElementManage[e.RowIndex] = valueDSpermission;
                    break;
            }
            // Forces a repaint so that the committed check-box state is shown.
            dataGridViewUGMemberPermissions.Invalidate();
        }


        private void checkboxNewDSClass_CheckedChanged(object sender, System.EventArgs e) {
            simulateChkBoxNewDSClassAction();
        }

        /// <summary>
        /// Kept separate from the event handler so the enabled state can be set without a click.
        /// When checked, the new-class text box is enabled and the existing-class label and combo
        /// box are disabled; unchecking reverses this.
        /// </summary>
        private void simulateChkBoxNewDSClassAction() {
            bool bCheckBoxNewDSClassSelect = checkboxNewDSClass.Checked;
            labelDSCName.Enabled = !bCheckBoxNewDSClassSelect;
            comboboxDSCName.Enabled = !bCheckBoxNewDSClassSelect;
            textboxNewDSClassName.Enabled = bCheckBoxNewDSClassSelect;
        }

        /// <summary>
        /// Adds one editable row with preset name and label text. The third cell is a combo box
        /// filled from strarrayDSPropertyType and preset to element 8.
        /// </summary>
        private void buttonOpenSchema_Click(object sender, System.EventArgs e) {
            DataGridViewRow dataRow = new DataGridViewRow();
            DataGridViewCell firstCell = new DataGridViewTextBoxCell();
            firstCell.Value = "MyDSProp";
            dataRow.Cells.Add(firstCell);

            DataGridViewCell secondCell = new DataGridViewTextBoxCell();
            secondCell.Value = "My DSProp";
            dataRow.Cells.Add(secondCell);

            DataGridViewComboBoxCell thirdCell = new DataGridViewComboBoxCell();
            thirdCell.Items.AddRange(strarrayDSPropertyType);
            dataRow.Cells.Add(thirdCell);
            // The value is set after the items are added, because a combo box cell's value has to
            // match one of its items.
            thirdCell.Value = strarrayDSPropertyType[8];

            this.datagridviewSchemaModification.Rows.Add(dataRow);
        }

        private bool checkSchemaCondition() {
            // A new class name is trimmed, but the combo box text is used as it stands; either
            // way, an empty name blocks schema generation.
            string strClassName = checkboxNewDSClass.Checked ? textboxNewDSClassName.Text.Trim() : comboboxDSCName.Text;
            if (strClassName == "") {
                MessageBox.Show("You need select or create a DS Class before generate schema file!");
                return false;
            }

            return true;
        }

        private void buttonGenerateSchema_Click(object sender, System.EventArgs e) {
            if (!checkSchemaCondition())
                return;

            // Follows the same pattern as the other generate buttons: validate, ask for a path,
            // and write only if a path is returned.
            String strSchemaPath = PresentFileSaveAsDlg("New Schema", "Schema");
            if (strSchemaPath != null)
                SaveSchemaXMLFile(strSchemaPath);
        }

        private void btnAbout_Click(object sender, System.EventArgs e) {
            // Shown modally with this form as its owner.
            AboutBox hAboutBox = new AboutBox();
            hAboutBox.ShowDialog(this);
        }

        #endregion

    }
}
