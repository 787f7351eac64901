/*
 * Dialog that collects a single name, trimmed of surrounding spaces, and enables OK only once the
 * trimmed text is non-empty.
 */
using System;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// Asks for the name of a new permission group (ACL place holder).
    /// </summary>
    public partial class NewACLEntry : Form
    {
        private Label labelACLName;
        private TextBox textBoxACLName;
        private Button buttonOK;
        private Button buttonCancel;

        public NewACLEntry()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelACLName = new Label();
            this.textBoxACLName = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelACLName
            // 
            this.labelACLName.AutoSize = true;
            this.labelACLName.Location = new System.Drawing.Point(12, 15);
            this.labelACLName.Name = "labelACLName";
            this.labelACLName.Text = "ACL Place Holder Name:";
            // 
            // textBoxACLName
            // 
            this.textBoxACLName.Location = new System.Drawing.Point(15, 35);
            this.textBoxACLName.Name = "textBoxACLName";
            this.textBoxACLName.Size = new System.Drawing.Size(250, 20);
            this.textBoxACLName.TextChanged += new EventHandler(this.textBoxACLName_TextChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(55, 70);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 26);
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(150, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonCancel.Text = "Cancel";
            // 
            // NewACLEntry
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.Controls.Add(this.labelACLName);
            this.Controls.Add(this.textBoxACLName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewACLEntry";
            this.ShowInTaskbar = false;
            this.Text = "New ACL Place Holder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // A group needs a name, so OK waits for one.
        private void textBoxACLName_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = textBoxACLName.Text.Trim() != "";
        }

        public string GetValue()
        {
            // Returns the same trimmed text that the OK check tested, so a name of only spaces
            // cannot be confirmed.
            return textBoxACLName.Text.Trim();
        }
    }
}
