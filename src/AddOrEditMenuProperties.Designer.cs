namespace CIMConfigurationTool
{
    partial class AddOrEditMenuProperties
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle textBoxColumn1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle comboBoxColumn1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle menuItemIDCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle menuItemsComboCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrEditMenuProperties));
            this.groupBoxEditCustomProperties = new System.Windows.Forms.GroupBox();
            this.tabControlEditCustomProperties = new System.Windows.Forms.TabControl();
            this.tabPageBoolean = new System.Windows.Forms.TabPage();
            this.tabPageDate = new System.Windows.Forms.TabPage();
            this.tabPageEmail = new System.Windows.Forms.TabPage();
            this.tabPageFloat = new System.Windows.Forms.TabPage();
            this.tabPageInteger = new System.Windows.Forms.TabPage();
            this.tabPagMenu = new System.Windows.Forms.TabPage();
            this.labelDSProp = new System.Windows.Forms.Label();
            this.textBoxDSPropertyName = new System.Windows.Forms.TextBox();
            this.dataGridViewMenuItems = new System.Windows.Forms.DataGridView();
            this.tabPageString = new System.Windows.Forms.TabPage();
            this.tabPageText = new System.Windows.Forms.TabPage();
            this.tabPageURL = new System.Windows.Forms.TabPage();
            this.tabPageBigDecimal = new System.Windows.Forms.TabPage();
            this.tabPageLong = new System.Windows.Forms.TabPage();
            this.buttonMenuOK = new System.Windows.Forms.Button();
            this.buttonMenuCancel = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnMenuItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMenuItemsCombo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBoxEditCustomProperties.SuspendLayout();
            this.tabControlEditCustomProperties.SuspendLayout();
            this.tabPagMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMenuItems)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxEditCustomProperties
            // 
            this.groupBoxEditCustomProperties.Controls.Add(this.tabControlEditCustomProperties);
            this.groupBoxEditCustomProperties.Location = new System.Drawing.Point(13, 13);
            this.groupBoxEditCustomProperties.Name = "groupBoxEditCustomProperties";
            this.groupBoxEditCustomProperties.Size = new System.Drawing.Size(360, 280);
            this.groupBoxEditCustomProperties.TabIndex = 0;
            this.groupBoxEditCustomProperties.TabStop = false;
            this.groupBoxEditCustomProperties.Text = "Edit Custom Item Properties:";
            // 
            // tabControlEditCustomProperties
            // 
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageBoolean);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageDate);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageEmail);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageFloat);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageInteger);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPagMenu);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageString);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageText);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageURL);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageBigDecimal);
            this.tabControlEditCustomProperties.Controls.Add(this.tabPageLong);
            this.tabControlEditCustomProperties.Location = new System.Drawing.Point(9, 20);
            this.tabControlEditCustomProperties.Name = "tabControlEditCustomProperties";
            this.tabControlEditCustomProperties.SelectedIndex = 0;
            this.tabControlEditCustomProperties.Size = new System.Drawing.Size(334, 242);
            this.tabControlEditCustomProperties.TabIndex = 0;
            this.tabControlEditCustomProperties.SelectedIndexChanged += new System.EventHandler(this.tabControlEditCustomProperties_SelectedIndexChanged);
            // 
            // tabPageBoolean
            // 
            this.tabPageBoolean.Location = new System.Drawing.Point(4, 22);
            this.tabPageBoolean.Name = "tabPageBoolean";
            this.tabPageBoolean.Size = new System.Drawing.Size(326, 216);
            this.tabPageBoolean.TabIndex = 2;
            this.tabPageBoolean.Text = "Boolean";
            this.tabPageBoolean.UseVisualStyleBackColor = true;
            // 
            // tabPageDate
            // 
            this.tabPageDate.Location = new System.Drawing.Point(4, 22);
            this.tabPageDate.Name = "tabPageDate";
            this.tabPageDate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDate.Size = new System.Drawing.Size(326, 216);
            this.tabPageDate.TabIndex = 1;
            this.tabPageDate.Text = "Date";
            this.tabPageDate.UseVisualStyleBackColor = true;
            // 
            // tabPageEmail
            // 
            this.tabPageEmail.Location = new System.Drawing.Point(4, 22);
            this.tabPageEmail.Name = "tabPageEmail";
            this.tabPageEmail.Size = new System.Drawing.Size(326, 216);
            this.tabPageEmail.TabIndex = 3;
            this.tabPageEmail.Text = "Email";
            this.tabPageEmail.UseVisualStyleBackColor = true;
            // 
            // tabPageFloat
            // 
            this.tabPageFloat.Location = new System.Drawing.Point(4, 22);
            this.tabPageFloat.Name = "tabPageFloat";
            this.tabPageFloat.Size = new System.Drawing.Size(326, 216);
            this.tabPageFloat.TabIndex = 4;
            this.tabPageFloat.Text = "Float";
            this.tabPageFloat.UseVisualStyleBackColor = true;
            // 
            // tabPageInteger
            // 
            this.tabPageInteger.Location = new System.Drawing.Point(4, 22);
            this.tabPageInteger.Name = "tabPageInteger";
            this.tabPageInteger.Size = new System.Drawing.Size(326, 216);
            this.tabPageInteger.TabIndex = 5;
            this.tabPageInteger.Text = "Integer";
            this.tabPageInteger.UseVisualStyleBackColor = true;
            // 
            // tabPagMenu
            // 
            this.tabPagMenu.Controls.Add(this.labelDSProp);
            this.tabPagMenu.Controls.Add(this.textBoxDSPropertyName);
            this.tabPagMenu.Controls.Add(this.dataGridViewMenuItems);
            this.tabPagMenu.Location = new System.Drawing.Point(4, 22);
            this.tabPagMenu.Name = "tabPagMenu";
            this.tabPagMenu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagMenu.Size = new System.Drawing.Size(326, 216);
            this.tabPagMenu.TabIndex = 0;
            this.tabPagMenu.Text = "Menu";
            this.tabPagMenu.UseVisualStyleBackColor = true;
            // 
            // labelDSProp
            // 
            this.labelDSProp.AutoSize = true;
            this.labelDSProp.Location = new System.Drawing.Point(34, 13);
            this.labelDSProp.Name = "labelDSProp";
            this.labelDSProp.Size = new System.Drawing.Size(98, 13);
            this.labelDSProp.TabIndex = 6;
            this.labelDSProp.Text = "DS Property Name:";
            // 
            // textBoxDSPropertyName
            // 
            this.textBoxDSPropertyName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDSPropertyName.Location = new System.Drawing.Point(138, 9);
            this.textBoxDSPropertyName.Name = "textBoxDSPropertyName";
            this.textBoxDSPropertyName.ReadOnly = true;
            this.textBoxDSPropertyName.Size = new System.Drawing.Size(144, 20);
            this.textBoxDSPropertyName.TabIndex = 0;
            // 
            // dataGridViewMenuItems
            // 
            this.dataGridViewMenuItems.AllowUserToAddRows = false;
            this.dataGridViewMenuItems.AllowUserToDeleteRows = false;
            this.dataGridViewMenuItems.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewMenuItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMenuItems.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dataGridViewMenuItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMenuItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnMenuItemID,
            this.columnMenuItemsCombo});
            this.dataGridViewMenuItems.Location = new System.Drawing.Point(37, 36);
            this.dataGridViewMenuItems.MultiSelect = false;
            this.dataGridViewMenuItems.Name = "dataGridViewMenuItems";
            this.dataGridViewMenuItems.RowHeadersVisible = false;
            this.dataGridViewMenuItems.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewMenuItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMenuItems.Size = new System.Drawing.Size(245, 170);
            this.dataGridViewMenuItems.TabIndex = 0;
            this.dataGridViewMenuItems.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMenuItems_CellMouseLeave);
            this.dataGridViewMenuItems.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewMenuItems_CurrentCellDirtyStateChanged);
            // 
            // tabPageString
            // 
            this.tabPageString.Location = new System.Drawing.Point(4, 22);
            this.tabPageString.Name = "tabPageString";
            this.tabPageString.Size = new System.Drawing.Size(326, 216);
            this.tabPageString.TabIndex = 6;
            this.tabPageString.Text = "String";
            this.tabPageString.UseVisualStyleBackColor = true;
            // 
            // tabPageText
            // 
            this.tabPageText.Location = new System.Drawing.Point(4, 22);
            this.tabPageText.Name = "tabPageText";
            this.tabPageText.Size = new System.Drawing.Size(326, 216);
            this.tabPageText.TabIndex = 7;
            this.tabPageText.Text = "Text";
            this.tabPageText.UseVisualStyleBackColor = true;
            // 
            // tabPageURL
            // 
            this.tabPageURL.Location = new System.Drawing.Point(4, 22);
            this.tabPageURL.Name = "tabPageURL";
            this.tabPageURL.Size = new System.Drawing.Size(326, 216);
            this.tabPageURL.TabIndex = 8;
            this.tabPageURL.Text = "URL";
            this.tabPageURL.UseVisualStyleBackColor = true;
            // 
            // tabPageBigDecimal
            // 
            this.tabPageBigDecimal.Location = new System.Drawing.Point(4, 22);
            this.tabPageBigDecimal.Name = "tabPageBigDecimal";
            this.tabPageBigDecimal.Size = new System.Drawing.Size(326, 216);
            this.tabPageBigDecimal.TabIndex = 9;
            this.tabPageBigDecimal.Text = "BigDecimal";
            this.tabPageBigDecimal.UseVisualStyleBackColor = true;
            // 
            // tabPageLong
            // 
            this.tabPageLong.Location = new System.Drawing.Point(4, 22);
            this.tabPageLong.Name = "tabPageLong";
            this.tabPageLong.Size = new System.Drawing.Size(326, 216);
            this.tabPageLong.TabIndex = 10;
            this.tabPageLong.Text = "Long";
            this.tabPageLong.UseVisualStyleBackColor = true;
            // 
            // buttonMenuOK
            // 
            this.buttonMenuOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonMenuOK.Location = new System.Drawing.Point(60, 303);
            this.buttonMenuOK.Name = "buttonMenuOK";
            this.buttonMenuOK.Size = new System.Drawing.Size(75, 26);
            this.buttonMenuOK.TabIndex = 1;
            this.buttonMenuOK.Text = "OK";
            this.buttonMenuOK.UseVisualStyleBackColor = true;
            this.buttonMenuOK.Click += new System.EventHandler(this.buttonMenuOK_Click);
            // 
            // buttonMenuCancel
            // 
            this.buttonMenuCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonMenuCancel.Location = new System.Drawing.Point(233, 303);
            this.buttonMenuCancel.Name = "buttonMenuCancel";
            this.buttonMenuCancel.Size = new System.Drawing.Size(75, 26);
            this.buttonMenuCancel.TabIndex = 2;
            this.buttonMenuCancel.Text = "Cancel";
            this.buttonMenuCancel.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            textBoxColumn1CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = textBoxColumn1CellStyle;
            this.dataGridViewTextBoxColumn1.HeaderText = "Menu Item ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewComboBoxColumn1
            // 
            comboBoxColumn1CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewComboBoxColumn1.DefaultCellStyle = comboBoxColumn1CellStyle;
            this.dataGridViewComboBoxColumn1.HeaderText = "Menu Item ACL Name";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewComboBoxColumn1.Width = 140;
            // 
            // columnMenuItemID
            // 
            menuItemIDCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnMenuItemID.DefaultCellStyle = menuItemIDCellStyle;
            this.columnMenuItemID.HeaderText = "Menu Item ID";
            this.columnMenuItemID.Name = "columnMenuItemID";
            this.columnMenuItemID.ReadOnly = true;
            // 
            // columnMenuItemsCombo
            // 
            menuItemsComboCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnMenuItemsCombo.DefaultCellStyle = menuItemsComboCellStyle;
            this.columnMenuItemsCombo.HeaderText = "Menu Item ACL Name";
            this.columnMenuItemsCombo.Name = "columnMenuItemsCombo";
            this.columnMenuItemsCombo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnMenuItemsCombo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.columnMenuItemsCombo.Width = 140;
            // 
            // AddOrEditMenuProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 341);
            this.Controls.Add(this.buttonMenuCancel);
            this.Controls.Add(this.buttonMenuOK);
            this.Controls.Add(this.groupBoxEditCustomProperties);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOrEditMenuProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Custom Properties";
            this.groupBoxEditCustomProperties.ResumeLayout(false);
            this.tabControlEditCustomProperties.ResumeLayout(false);
            this.tabPagMenu.ResumeLayout(false);
            this.tabPagMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMenuItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxEditCustomProperties;
        private System.Windows.Forms.Button buttonMenuOK;
        private System.Windows.Forms.Button buttonMenuCancel;
        private System.Windows.Forms.DataGridView dataGridViewMenuItems;
        private System.Windows.Forms.TabControl tabControlEditCustomProperties;
        private System.Windows.Forms.TabPage tabPagMenu;
        private System.Windows.Forms.TabPage tabPageDate;
        private System.Windows.Forms.Label labelDSProp;
        private System.Windows.Forms.TextBox textBoxDSPropertyName;
        private System.Windows.Forms.TabPage tabPageBoolean;
        private System.Windows.Forms.TabPage tabPageEmail;
        private System.Windows.Forms.TabPage tabPageFloat;
        private System.Windows.Forms.TabPage tabPageInteger;
        private System.Windows.Forms.TabPage tabPageString;
        private System.Windows.Forms.TabPage tabPageText;
        private System.Windows.Forms.TabPage tabPageURL;
        private System.Windows.Forms.TabPage tabPageBigDecimal;
        private System.Windows.Forms.TabPage tabPageLong;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMenuItemID;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnMenuItemsCombo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
    }
}
