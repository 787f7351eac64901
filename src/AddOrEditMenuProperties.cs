/*
 * Lets the user assign an ACL name to each menu item of one DS property, using a two-column grid
 * on the Menu tab. The main constructor picks and keeps one tab page for the given property type,
 * fills the combo column from Program's ACL names, and adds one row per menu ID with its current
 * label. Choosing the add-new entry opens a NewACLEntry dialog from the mouse-leave handler and
 * appends the new name to the shared Program ACL lists. When OK is clicked, the grid is joined
 * into two ";"-separated strings, which the caller reads through GetMenusItemsID and
 * GetMenusItemsLabel after the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    public partial class AddOrEditMenuProperties : Form
    {
        /// <summary>
        /// Separator placed between items in the strings built by the OK handler.
        /// </summary>
        private string strSplitter = ";";
        /// <summary>
        /// Index of the only tab page the user may stay on; it is -1 until the main constructor
        /// maps the property type to an index.
        /// </summary>
        private int iTheOnlyTabPage = -1;
        /// <summary>
        /// Joined results of the OK handler; they are null until OK is clicked.
        /// </summary>
        private string strMenuItemsID = null;
        private string strMenuItemsLabel = null;
        #region AddOrEditMenuProperties()
        /// <summary>
        /// Builds only the designer layout: no tab is disabled, the combo column has no items and
        /// the grid has no rows.
        /// </summary>
        public AddOrEditMenuProperties()
        {
            InitializeComponent();

        }
        #endregion

        #region AddOrEditMenuProperties(string strDSPropertyTYpe, string strDSPropertyName, string[] strArrayUseMenuID, string[] strArrayUseMenuLabel)
        public AddOrEditMenuProperties(string strDSPropertyTYpe, string strDSPropertyName, string[] strArrayUseMenuID, string[] strArrayUseMenuLabel)
        {

            InitializeComponent();
            // The grid holds the form's binding context from the start: Mono makes it at the
            // first combo edit, and ends that edit while it does.
            dataGridViewMenuItems.BindingContext = BindingContext;
                   
            #region Disable all tab except the right one
            // Indices follow the order in which the designer adds pages to the tab control, so
            // "Float", the fourth page added, maps to 3. An unknown or null type falls to the
            // default and gets 5, the Menu page.
            switch (strDSPropertyTYpe)
            {
                case "Boolean":
                    iTheOnlyTabPage = 0;
                    break;
                case "Date":
                    iTheOnlyTabPage = 1;
                    break;
                case "Email":
                    iTheOnlyTabPage = 2;
                    break;
                case "Float":
                    iTheOnlyTabPage = 3;
                    break;
                case "Integer":
                    iTheOnlyTabPage = 4;
                    break;
                case "Menu":
                    iTheOnlyTabPage = 5;
                    break;
                case "String":
                    iTheOnlyTabPage = 6;
                    break;
                case "Text":
                    iTheOnlyTabPage = 7;
                    break;
                case "URL":
                    iTheOnlyTabPage = 8;
                    break;
                case "BigDecimal":
                    iTheOnlyTabPage = 9;
                    break;
                case "Long":
                    iTheOnlyTabPage = 10;
                    break;
                default:
                    iTheOnlyTabPage = 5;
                    break;
            }
            tabControlEditCustomProperties.SelectedIndex = iTheOnlyTabPage;
            tabControlEditCustomProperties.TabPages[iTheOnlyTabPage].Enabled = true;
            // Every page but the chosen one is disabled so the SelectedIndexChanged handler can
            // send the user back to the chosen page.
            for (int i = 0; i < tabControlEditCustomProperties.TabCount; i++)
            {
                if (i != iTheOnlyTabPage)
                {
                    tabControlEditCustomProperties.TabPages[i].Enabled = false;
                }
            }
           
            #endregion

            #region Remove all tab pages except the menu page

            // After these removals only tabPagMenu is left in the control, whatever type was
            // passed.
            tabControlEditCustomProperties.Controls.Remove(tabPageBoolean);
            tabControlEditCustomProperties.Controls.Remove(tabPageDate);
            tabControlEditCustomProperties.Controls.Remove(tabPageEmail);
            tabControlEditCustomProperties.Controls.Remove(tabPageFloat);
            tabControlEditCustomProperties.Controls.Remove(tabPageInteger);
            tabControlEditCustomProperties.Controls.Remove(tabPageString);
            tabControlEditCustomProperties.Controls.Remove(tabPageText);
            tabControlEditCustomProperties.Controls.Remove(tabPageURL);
            tabControlEditCustomProperties.Controls.Remove(tabPageBigDecimal);
            tabControlEditCustomProperties.Controls.Remove(tabPageLong);

            #endregion

            // Shown read-only above the grid.
            textBoxDSPropertyName.Text = strDSPropertyName;

            #region Used in combo box as its items

            // The combo's items, in order: the inherit entry, the add-new entry, then every name
            // in Program.arrayListACL at the time the dialog is built. They are plain strings, as
            // Mono's grid combo cell shows and commits a bound row's ToString().
            columnMenuItemsCombo.Items.Add(Program.strInherits);
            columnMenuItemsCombo.Items.Add(Program.strAddNewACL);
            foreach (string str in Program.arrayListACL)
            {
                columnMenuItemsCombo.Items.Add(str);
            }
            #endregion

            #region Prepare menu items, their names and values

            // Rows are added only when both arrays are present, non-empty and the same length.
            // Otherwise the grid stays empty and OK leaves both result strings null.
            if ((strArrayUseMenuID != null) && (strArrayUseMenuLabel != null) &&
                (strArrayUseMenuID.Length > 0) && (strArrayUseMenuLabel.Length > 0) &&
                (strArrayUseMenuID.Length == strArrayUseMenuLabel.Length))
            {
                for (int i = 0; i < strArrayUseMenuID.Length; i++)
                {
                    // The row carries just the ID cell here; the label cell is reached through the
                    // grid's row once Rows.Add has run.
                    DataGridViewRow dataGridViewRowOfMenuItem = new DataGridViewRow();
                    DataGridViewCell dataGridViewCellOfMenuItem = new DataGridViewTextBoxCell();
                    dataGridViewCellOfMenuItem.Value = strArrayUseMenuID[i];
                   
                    dataGridViewRowOfMenuItem.Cells.Add(dataGridViewCellOfMenuItem);

                    // With AllowUserToAddRows off and the grid empty at the start, the row added
                    // on pass i sits at index i, which the next statement relies on.
                    dataGridViewMenuItems.Rows.Add(dataGridViewRowOfMenuItem);
                    // The label is set after Rows.Add. The value must be one of the column's items,
                    // or the combo cell raises a DataError.
                    dataGridViewMenuItems.Rows[i].Cells[1].Value = strArrayUseMenuLabel[i];

                }
                // Clears any selection so no row shows highlighted when the dialog opens.
                dataGridViewMenuItems.ClearSelection();
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Commits a combo choice as soon as it is made, so the cell's Value already holds the
        /// picked item when CellMouseLeave reads it. Without this, the choice would stay in the
        /// editing control until the cell lost focus.
        /// </summary>
        private void dataGridViewMenuItems_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewMenuItems.IsCurrentCellDirty)
            {
                dataGridViewMenuItems.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridViewMenuItems_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1 and are ignored.
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0)) return;

            if (dataGridViewMenuItems.Columns[e.ColumnIndex].Name.Equals("columnMenuItemsCombo"))
            {
                // Stays empty when the cell has no value, so the add-new comparison below fails
                // instead of throwing.
                string strComboBoxValue = "";
                try
                {
                    if (dataGridViewMenuItems.Rows[e.RowIndex].Cells["columnMenuItemsCombo"].Value != null)
                        strComboBoxValue = dataGridViewMenuItems.Rows[e.RowIndex].Cells["columnMenuItemsCombo"].Value.ToString();
                }
                catch (NullReferenceException)
                {
                }

                // OK adds the new name in three places: the grid's combo items,
                // Program.arrayListACL and Program.arrayListACLPlaceHolder. The placeholder starts
                // with empty lists for every right, and its name must match the string added to
                // the lists. Cancel puts the cell back to the inherit value, so the add-new entry
                // never stays selected.
                if (strComboBoxValue.Equals(Program.strAddNewACL))
                {
                    string str = null;
                    NewACLEntry newACLEntry = new NewACLEntry();
                    newACLEntry.StartPosition =
                        FormStartPosition.CenterParent;
                    // Shown modally over this form; its DialogResult is read once it closes.
                    newACLEntry.ShowDialog(this);
                    if (newACLEntry.DialogResult == DialogResult.OK)
                    {
                        str = newACLEntry.GetValue();
                        Program.EachACLPlaceHolderStructure eachACLPlaceHolder =
                            new Program.EachACLPlaceHolderStructure();

                        eachACLPlaceHolder.strACLPlaceHolderName = str;
                        // Each list starts empty, so the new name holds no elements and no rights
                        // until it is edited elsewhere.
                        eachACLPlaceHolder.arrayListACLElementName = new ArrayList();
                        eachACLPlaceHolder.arrayListACLElementSearchable = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementRead = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementWrite = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementReadProperties = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementReadContent = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementReadHistory = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementWriteProperties = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementWriteContent = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementManage = new List<bool>();
                        eachACLPlaceHolder.arrayListACLElementUserOrGroupHandle = new ArrayList();
                        

                        // The placeholder is appended first and then the name list; the name is
                        // then written into this row's cell.
                        Program.arrayListACLPlaceHolder.Add(eachACLPlaceHolder);
                        Program.arrayListACL.Add(str);
                        dataGridViewMenuItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = str;
                        dataGridViewMenuItems.UpdateCellValue(e.ColumnIndex, e.RowIndex);
                        // The combo column takes up the new name as one of its items.
                        columnMenuItemsCombo.Items.Add(str);
                        // Moving focus to the text box takes it out of the grid and ends any open
                        // combo edit.
                        this.textBoxDSPropertyName.Focus();

                    }
                    else if (newACLEntry.DialogResult == DialogResult.Cancel)
                    {
                        // Writes the inherit entry back into the cell, so the combo shows that
                        // entry instead of the add-new one.
                        dataGridViewMenuItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Program.strInherits;
                        dataGridViewMenuItems.UpdateCellValue(e.ColumnIndex, e.RowIndex);
                        this.textBoxDSPropertyName.Focus();
                    }
                }
                
            }
        }
        #region GetMenusItemsID()
        /// <summary>
        /// Returns the ";"-joined IDs built by the OK handler, for example "10;20" for two rows. It
        /// returns null if OK was never clicked or the grid had no rows.
        /// </summary>
        public string GetMenusItemsID()
        {
            return strMenuItemsID;
        }
        #endregion

        #region GetMenusItemsLabel()
        /// <summary>
        /// Returns the labels joined the same way, in the same row order as GetMenusItemsID.
        /// </summary>
        public string GetMenusItemsLabel()
        {
            return strMenuItemsLabel;
        }

        #endregion

        #region tabControlEditCustomProperties_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// If the user lands on a disabled page, the selection snaps back to the page at
        /// iTheOnlyTabPage. Landing on an enabled page records its index as the allowed one.
        /// </summary>
        private void tabControlEditCustomProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!tabControlEditCustomProperties.SelectedTab.Enabled)
            {
                tabControlEditCustomProperties.SelectedTab = tabControlEditCustomProperties.TabPages[iTheOnlyTabPage];
            }
            else
            {
                iTheOnlyTabPage = tabControlEditCustomProperties.SelectedIndex;
            }
        }

        #endregion

        #region buttonMenuOK_Click(object sender, EventArgs e)
        /// <summary>
        /// Runs before the dialog closes, because the button's DialogResult is OK.
        /// </summary>
        private void buttonMenuOK_Click(object sender, EventArgs e)
        {
            int iMenuItems = this.dataGridViewMenuItems.Rows.Count;
            // Resetting here makes a second click rebuild the ID string instead of appending to
            // it.
            strMenuItemsID = null;
            
            for (int i = 0; i < iMenuItems; i++)
            {
                // The first row adds no separator, because null += value yields just the value's
                // text; IDs "10" and "20" give "10;20". A null ID cell turns the string into "",
                // and every later row still gets the separator.
                if (strMenuItemsID == null)
                    strMenuItemsID += dataGridViewMenuItems.Rows[i].Cells[0].Value;
                else
                    strMenuItemsID += strSplitter + dataGridViewMenuItems.Rows[i].Cells[0].Value;

                // Labels are joined in the same way from the ACL column, one entry per row,
                // matching the ID order.
                if (strMenuItemsLabel == null)
                {
                    if (dataGridViewMenuItems.Rows[i].Cells[1].Value.ToString().Equals(Program.strAddNewACL))
                        strMenuItemsLabel += dataGridViewMenuItems.Rows[i].Cells[2].Value;
                    else
                        strMenuItemsLabel += dataGridViewMenuItems.Rows[i].Cells[1].Value;
                }
                else
                {
                    if (dataGridViewMenuItems.Rows[i].Cells[1].Value.ToString().Equals(Program.strAddNewACL))
                        strMenuItemsLabel += strSplitter + dataGridViewMenuItems.Rows[i].Cells[2].Value;
                    else
                        strMenuItemsLabel += strSplitter + dataGridViewMenuItems.Rows[i].Cells[1].Value;
                }

            }
        }
     
        #endregion
    }
}
