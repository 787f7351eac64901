/*
 * Dialog that lists the field names from the shared Program list and returns the one chosen, plus
 * a quoted-entity flag when that box is shown. The caller reads GetSelectedIndexName and
 * GetQuotedEntity after ShowDialog; OK stays disabled while nothing is selected.
 */
using System;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// Lets the user choose one of the CSV field names in Program.arrayListgIndexFieldName, for a
    /// document title field or a collection level. A collection level also carries a quoted
    /// entity flag.
    /// </summary>
    public partial class IndexFieldsListSelector : Form
    {
        private ListBox listBoxIndexFields;
        private CheckBox checkBoxQuotedEntity;
        private Button buttonOK;
        private Button buttonCancel;

        public IndexFieldsListSelector(string strTitle, string strCurrentValue, bool bShowQuotedEntity, bool bQuotedEntity, bool bEdit, bool bEditCollectionLevel)
        {
            InitializeComponent();

            this.Text = strTitle;
            foreach (object objIndexFieldName in Program.arrayListgIndexFieldName)
            {
                listBoxIndexFields.Items.Add(objIndexFieldName);
            }

            checkBoxQuotedEntity.Visible = bShowQuotedEntity;
            // The box keeps this state even when hidden, so GetQuotedEntity then returns
            // bQuotedEntity unchanged.
            checkBoxQuotedEntity.Checked = bQuotedEntity;

            // Editing starts on the current value; adding starts on the first field.
            if (bEdit)
                listBoxIndexFields.SelectedIndex = listBoxIndexFields.Items.IndexOf(strCurrentValue);
            else if (listBoxIndexFields.Items.Count > 0)
                listBoxIndexFields.SelectedIndex = 0;
            // When editing a value that is no longer in the list, IndexOf gives -1, so nothing is
            // selected and OK starts disabled.
            buttonOK.Enabled = listBoxIndexFields.SelectedIndex >= 0;
        }

        private void InitializeComponent()
        {
            this.listBoxIndexFields = new ListBox();
            this.checkBoxQuotedEntity = new CheckBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // listBoxIndexFields
            // 
            this.listBoxIndexFields.Location = new System.Drawing.Point(12, 12);
            this.listBoxIndexFields.Name = "listBoxIndexFields";
            this.listBoxIndexFields.Size = new System.Drawing.Size(260, 200);
            this.listBoxIndexFields.SelectedIndexChanged += new EventHandler(this.listBoxIndexFields_SelectedIndexChanged);
            // 
            // checkBoxQuotedEntity
            // 
            this.checkBoxQuotedEntity.AutoSize = true;
            this.checkBoxQuotedEntity.Location = new System.Drawing.Point(12, 220);
            this.checkBoxQuotedEntity.Name = "checkBoxQuotedEntity";
            this.checkBoxQuotedEntity.Text = "Quoted Entity";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(50, 250);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(160, 250);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonCancel.Text = "Cancel";
            // 
            // IndexFieldsListSelector
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 290);
            this.Controls.Add(this.listBoxIndexFields);
            this.Controls.Add(this.checkBoxQuotedEntity);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IndexFieldsListSelector";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void listBoxIndexFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = listBoxIndexFields.SelectedIndex >= 0;
        }

        public string GetSelectedIndexName()
        {
            // An empty string means no field is selected.
            return listBoxIndexFields.SelectedItem == null ? "" : listBoxIndexFields.SelectedItem.ToString();
        }

        public bool GetQuotedEntity()
        {
            return checkBoxQuotedEntity.Checked;
        }
    }
}
