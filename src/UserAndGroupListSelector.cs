/*
 * Dialog whose three radio buttons refill one multi-select list from Program's users list, groups
 * list, or both. It reports the filter chosen, the selected items and their positions. Positions
 * depend on the filter, so GetSelectedRadioBtnIndex tells which list they index.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// Lets the user pick users and groups from the lists read from the users-and-groups export.
    /// "All" lists the users first, then the groups; the indexes returned are positions in the
    /// list as shown, which the caller turns into handles.
    /// </summary>
    public partial class UserAndGroupListSelector : Form
    {
        private RadioButton radioButtonAll;
        private RadioButton radioButtonUsers;
        private RadioButton radioButtonGroups;
        private ListBox listBoxUsersAndGroups;
        private Button buttonOK;
        private Button buttonCancel;

        public UserAndGroupListSelector()
        {
            InitializeComponent();
            // Checking All raises CheckedChanged, which fills the list; without it the list starts
            // empty.
            radioButtonAll.Checked = true;
        }

        private void InitializeComponent()
        {
            this.radioButtonAll = new RadioButton();
            this.radioButtonUsers = new RadioButton();
            this.radioButtonGroups = new RadioButton();
            this.listBoxUsersAndGroups = new ListBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.Size = new System.Drawing.Size(75, 24);
            this.radioButtonAll.Location = new System.Drawing.Point(12, 12);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Text = "All";
            this.radioButtonAll.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonUsers
            // 
            this.radioButtonUsers.Size = new System.Drawing.Size(75, 24);
            this.radioButtonUsers.Location = new System.Drawing.Point(92, 12);
            this.radioButtonUsers.Name = "radioButtonUsers";
            this.radioButtonUsers.Text = "Users";
            this.radioButtonUsers.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonGroups
            // 
            this.radioButtonGroups.Size = new System.Drawing.Size(75, 24);
            this.radioButtonGroups.Location = new System.Drawing.Point(172, 12);
            this.radioButtonGroups.Name = "radioButtonGroups";
            this.radioButtonGroups.Text = "Groups";
            this.radioButtonGroups.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // listBoxUsersAndGroups
            // 
            this.listBoxUsersAndGroups.Location = new System.Drawing.Point(12, 40);
            this.listBoxUsersAndGroups.Name = "listBoxUsersAndGroups";
            this.listBoxUsersAndGroups.SelectionMode = SelectionMode.MultiExtended;
            this.listBoxUsersAndGroups.Size = new System.Drawing.Size(260, 210);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(50, 260);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(160, 260);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonCancel.Text = "Cancel";
            // 
            // UserAndGroupListSelector
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 300);
            this.Controls.Add(this.radioButtonAll);
            this.Controls.Add(this.radioButtonUsers);
            this.Controls.Add(this.radioButtonGroups);
            this.Controls.Add(this.listBoxUsersAndGroups);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAndGroupListSelector";
            this.ShowInTaskbar = false;
            this.Text = "Select Users and Groups";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing the check and the one gaining it.
            // The list is rebuilt each time, so the last call settles it and any selection is
            // dropped.
            listBoxUsersAndGroups.Items.Clear();
            // Under All, with 3 users and 2 groups, index 3 is the first group; under Groups the
            // same group is index 0.
            if (!radioButtonGroups.Checked)
            {
                foreach (object objUser in Program.arrayStringUsersList)
                    listBoxUsersAndGroups.Items.Add(objUser);
            }
            if (!radioButtonUsers.Checked)
            {
                foreach (object objGroup in Program.arrayStringGroupsList)
                    listBoxUsersAndGroups.Items.Add(objGroup);
            }
        }

        public int GetSelectedRadioBtnIndex()
        {
            // 0 means All, 1 Users, 2 Groups.
            if (radioButtonUsers.Checked)
                return 1;
            if (radioButtonGroups.Checked)
                return 2;
            return 0;
        }

        public ArrayList GetSelectedUserOrGroup()
        {
            return new ArrayList(listBoxUsersAndGroups.SelectedItems);
        }

        public ArrayList GetSelectedItemsIndexes()
        {
            return new ArrayList(listBoxUsersAndGroups.SelectedIndices);
        }
    }
}
