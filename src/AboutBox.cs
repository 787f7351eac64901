/*
 * Builds an About dialog whose caption, product label and version label are filled from the
 * running assembly's metadata once the controls exist.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// Shows the tool's name and version, read from the assembly.
    /// </summary>
    public partial class AboutBox : Form
    {
        private Label labelProductName;
        private Label labelVersion;
        private Button okButton;

        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute attributeTitle = (AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            // Without an AssemblyTitle attribute, the assembly's simple name is shown instead.
            this.labelProductName.Text = attributeTitle != null ? attributeTitle.Title : assembly.GetName().Name;
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            // The caption reads the label, so this step must come after the label is filled.
            this.Text = "About " + this.labelProductName.Text;
        }

        private void InitializeComponent()
        {
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(20, 20);
            this.labelProductName.Name = "labelProductName";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(20, 45);
            this.labelVersion.Name = "labelVersion";
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(110, 80);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(295, 120);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
