/*
 * Shows the collection levels in a read-only grid beside a combo box of permission groups, and
 * keeps both in step with two index-paired lists. Selecting a row loads that level's group into
 * the combo box. Changing the combo box writes the choice back into the list and the grid cell.
 * The add-new path also creates a group in the shared Program lists. That happens at once, so the
 * new group remains even if this dialog is then cancelled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// Assigns a permission group (ACL place holder) to each collection level: the combo box
    /// under the list sets the selected level's. The dialog works on copies of the lists;
    /// GetNameList and GetACLList give them back after OK.
    /// </summary>
    public partial class AddOrEditCollectionHirachiesACL : Form
    {
        private DataGridView dataGridViewLevelACL;
        private DataGridViewTextBoxColumn columnLevelName;
        private DataGridViewTextBoxColumn columnLevelACL;
        private Label labelLevelACL;
        private ComboBox comboBoxLevelACL;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Paired by position with arrayListACLs: entry i of each belongs to the same level.
        /// </summary>
        private ArrayList arrayListNames;
        private ArrayList arrayListACLs;

        public AddOrEditCollectionHirachiesACL(ArrayList arrayColHirachiesNodeName, ArrayList arrayColHirachiesNodeACL)
        {
            InitializeComponent();

            arrayListNames = new ArrayList(arrayColHirachiesNodeName);
            arrayListACLs = new ArrayList(arrayColHirachiesNodeACL);

            // The choices, in order: the inherit entry, every existing group, then the add-new entry.
            comboBoxLevelACL.Items.Add(Program.strInherits);
            foreach (string strACLName in Program.arrayListACL)
                comboBoxLevelACL.Items.Add(strACLName);
            comboBoxLevelACL.Items.Add(Program.strAddNewACL);

            // Rows are added in list order, so a row's Index is later used as the list index. An
            // ACL list shorter than the name list makes arrayListACLs[i] throw
            // ArgumentOutOfRangeException.
            for (int i = 0; i < arrayListNames.Count; i++)
            {
                dataGridViewLevelACL.Rows.Add(arrayListNames[i], arrayListACLs[i]);
            }
            // Called directly so the combo box's enabled state and value match the grid's
            // selection once it is filled, without waiting for the first SelectionChanged.
            dataGridViewLevelACL_SelectionChanged(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.dataGridViewLevelACL = new DataGridView();
            this.columnLevelName = new DataGridViewTextBoxColumn();
            this.columnLevelACL = new DataGridViewTextBoxColumn();
            this.labelLevelACL = new Label();
            this.comboBoxLevelACL = new ComboBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLevelACL)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewLevelACL
            // 
            this.dataGridViewLevelACL.AllowUserToAddRows = false;
            this.dataGridViewLevelACL.AllowUserToDeleteRows = false;
            this.dataGridViewLevelACL.Columns.AddRange(new DataGridViewColumn[] {
            this.columnLevelName,
            this.columnLevelACL});
            this.dataGridViewLevelACL.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewLevelACL.MultiSelect = false;
            this.dataGridViewLevelACL.Name = "dataGridViewLevelACL";
            this.dataGridViewLevelACL.ReadOnly = true;
            this.dataGridViewLevelACL.RowHeadersVisible = false;
            this.dataGridViewLevelACL.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLevelACL.Size = new System.Drawing.Size(330, 190);
            this.dataGridViewLevelACL.SelectionChanged += new EventHandler(this.dataGridViewLevelACL_SelectionChanged);
            // 
            // columnLevelName
            // 
            this.columnLevelName.HeaderText = "Collection Level";
            this.columnLevelName.Name = "columnLevelName";
            this.columnLevelName.ReadOnly = true;
            this.columnLevelName.Width = 150;
            // 
            // columnLevelACL
            // 
            this.columnLevelACL.HeaderText = "ACL Place Holder";
            this.columnLevelACL.Name = "columnLevelACL";
            this.columnLevelACL.Width = 160;
            // 
            // labelLevelACL
            // 
            this.labelLevelACL.AutoSize = true;
            this.labelLevelACL.Location = new System.Drawing.Point(12, 215);
            this.labelLevelACL.Name = "labelLevelACL";
            this.labelLevelACL.Text = "ACL Place Holder:";
            // 
            // comboBoxLevelACL
            // 
            this.comboBoxLevelACL.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLevelACL.Location = new System.Drawing.Point(130, 212);
            this.comboBoxLevelACL.Name = "comboBoxLevelACL";
            this.comboBoxLevelACL.Size = new System.Drawing.Size(212, 21);
            this.comboBoxLevelACL.SelectedIndexChanged += new EventHandler(this.comboBoxLevelACL_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(70, 245);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(200, 245);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonCancel.Text = "Cancel";
            // 
            // AddOrEditCollectionHirachiesACL
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 285);
            this.Controls.Add(this.dataGridViewLevelACL);
            this.Controls.Add(this.labelLevelACL);
            this.Controls.Add(this.comboBoxLevelACL);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditCollectionHirachiesACL";
            this.ShowInTaskbar = false;
            this.Text = "Collection Hierarchy ACL Place Holders";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLevelACL)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The combo box shows the group of the selected level, and is off while no level is
        /// selected.
        /// </summary>
        private void dataGridViewLevelACL_SelectionChanged(object sender, EventArgs e)
        {
            comboBoxLevelACL.Enabled = dataGridViewLevelACL.SelectedRows.Count == 1;
            if (comboBoxLevelACL.Enabled)
                comboBoxLevelACL.SelectedItem = arrayListACLs[dataGridViewLevelACL.SelectedRows[0].Index];
        }

        /// <summary>
        /// The group picked becomes the selected level's. Picking the add-new entry asks for a
        /// name: OK adds the group to Program.arrayListACL and Program.arrayListACLPlaceHolder and
        /// picks it; Cancel puts the level back to inherit.
        /// </summary>
        private void comboBoxLevelACL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler also runs when SelectedItem is set in code, so it quits unless exactly
            // one level is selected and an item is picked.
            if (dataGridViewLevelACL.SelectedRows.Count != 1 || comboBoxLevelACL.SelectedItem == null)
                return;
            int iLevel = dataGridViewLevelACL.SelectedRows[0].Index;
            string strACLName = comboBoxLevelACL.SelectedItem.ToString();

            if (strACLName.Equals(Program.strAddNewACL))
            {
                // Starting from inherit means a cancelled name dialog leaves the level inheriting.
                strACLName = Program.strInherits;
                NewACLEntry newACLEntry = new NewACLEntry();
                newACLEntry.StartPosition = FormStartPosition.CenterParent;
                if (newACLEntry.ShowDialog(this) == DialogResult.OK)
                {
                    // The name is not checked against existing groups, so a name already in use is
                    // added again as a second group.
                    strACLName = newACLEntry.GetValue();
                    // A new group starts with its element list, user-or-group handle list and
                    // every permission list empty.
                    Program.EachACLPlaceHolderStructure eachACLPlaceHolder = new Program.EachACLPlaceHolderStructure();
                    eachACLPlaceHolder.strACLPlaceHolderName = strACLName;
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
                    Program.arrayListACLPlaceHolder.Add(eachACLPlaceHolder);
                    Program.arrayListACL.Add(strACLName);
                    // Inserted just before the last item so the add-new entry stays at the end.
                    comboBoxLevelACL.Items.Insert(comboBoxLevelACL.Items.Count - 1, strACLName);
                }
                // This re-enters the handler with the chosen name, which stores it. The outer call
                // then stores the same name, so the add-new entry itself is never kept for a
                // level.
                comboBoxLevelACL.SelectedItem = strACLName;
            }

            arrayListACLs[iLevel] = strACLName;
            dataGridViewLevelACL.Rows[iLevel].Cells[columnLevelACL.Index].Value = strACLName;
        }

        public ArrayList GetNameList()
        {
            // Returns the working list itself, not a further copy.
            return arrayListNames;
        }

        public ArrayList GetACLList()
        {
            return arrayListACLs;
        }
    }
}
