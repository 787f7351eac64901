using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// Assigns a permission group (ACL place holder) to each collection level. The dialog works on
    /// copies of the lists; GetNameList and GetACLList give them back after OK.
    /// </summary>
    public partial class AddOrEditCollectionHirachiesACL : Form
    {
        private DataGridView dataGridViewLevelACL;
        private DataGridViewTextBoxColumn columnLevelName;
        private DataGridViewComboBoxColumn columnLevelACL;
        private Button buttonOK;
        private Button buttonCancel;
        private ArrayList arrayListNames;
        private ArrayList arrayListACLs;

        public AddOrEditCollectionHirachiesACL(ArrayList arrayColHirachiesNodeName, ArrayList arrayColHirachiesNodeACL)
        {
            InitializeComponent();

            arrayListNames = new ArrayList(arrayColHirachiesNodeName);
            arrayListACLs = new ArrayList(arrayColHirachiesNodeACL);

            // The choices, in order: the inherit entry, every existing group, then the add-new entry.
            columnLevelACL.Items.Add(Program.strInherits);
            foreach (string strACLName in Program.arrayListACL)
                columnLevelACL.Items.Add(strACLName);
            columnLevelACL.Items.Add(Program.strAddNewACL);

            for (int i = 0; i < arrayListNames.Count; i++)
            {
                dataGridViewLevelACL.Rows.Add(arrayListNames[i], arrayListACLs[i]);
            }
            dataGridViewLevelACL.ClearSelection();
        }

        private void InitializeComponent()
        {
            this.dataGridViewLevelACL = new DataGridView();
            this.columnLevelName = new DataGridViewTextBoxColumn();
            this.columnLevelACL = new DataGridViewComboBoxColumn();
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
            this.dataGridViewLevelACL.Name = "dataGridViewLevelACL";
            this.dataGridViewLevelACL.RowHeadersVisible = false;
            this.dataGridViewLevelACL.Size = new System.Drawing.Size(330, 220);
            this.dataGridViewLevelACL.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridViewLevelACL_CurrentCellDirtyStateChanged);
            this.dataGridViewLevelACL.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewLevelACL_CellValueChanged);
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
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(70, 245);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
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
        /// Commits each combo pick at once, so CellValueChanged sees it.
        /// </summary>
        private void dataGridViewLevelACL_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewLevelACL.IsCurrentCellDirty)
                dataGridViewLevelACL.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Picking the add-new entry asks for a name. OK adds the group to Program.arrayListACL and
        /// Program.arrayListACLPlaceHolder and picks it; Cancel puts the level back to inherit.
        /// </summary>
        private void dataGridViewLevelACL_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != columnLevelACL.Index)
                return;
            DataGridViewCell cellACL = dataGridViewLevelACL.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (!Program.strAddNewACL.Equals(cellACL.Value))
                return;

            NewACLEntry newACLEntry = new NewACLEntry();
            newACLEntry.StartPosition = FormStartPosition.CenterParent;
            if (newACLEntry.ShowDialog(this) == DialogResult.OK)
            {
                string strNewACLName = newACLEntry.GetValue();
                Program.EachACLPlaceHolderStructure eachACLPlaceHolder = new Program.EachACLPlaceHolderStructure();
                eachACLPlaceHolder.strACLPlaceHolderName = strNewACLName;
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
                Program.arrayListACL.Add(strNewACLName);

                columnLevelACL.Items.Insert(columnLevelACL.Items.Count - 1, strNewACLName);
                cellACL.Value = strNewACLName;
            }
            else
            {
                cellACL.Value = Program.strInherits;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewLevelACL.Rows.Count; i++)
            {
                arrayListACLs[i] = dataGridViewLevelACL.Rows[i].Cells[columnLevelACL.Index].Value;
            }
        }

        public ArrayList GetNameList()
        {
            return arrayListNames;
        }

        public ArrayList GetACLList()
        {
            return arrayListACLs;
        }
    }
}
