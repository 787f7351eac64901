namespace CIMConfigurationTool
{
    public partial class CIMConfigurationToolMainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CIMConfigurationToolMainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Target Root Collection");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlMappingPageSTIA = new System.Windows.Forms.TabControl();
            this.tabpagePropertyMappingAndQuickSearchUI = new System.Windows.Forms.TabPage();
            this.buttonImportFCRUIFile = new System.Windows.Forms.Button();
            this.labelRemoveMapping = new System.Windows.Forms.Label();
            this.labelMapping = new System.Windows.Forms.Label();
            this.buttonGenerateQuickSearchUI = new System.Windows.Forms.Button();
            this.groupboxTranform = new System.Windows.Forms.GroupBox();
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.columnIndexFields = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRequire = new DataGridViewDisableCheckBoxColumn();
            this.columnSystem = new DataGridViewDisableCheckBoxColumn();
            this.columnDSPropertyReadOnly = new DataGridViewDisableCheckBoxColumn();
            this.columnUseInSearchPage = new DataGridViewDisableCheckBoxColumn();
            this.columnUseInSBSView = new DataGridViewDisableCheckBoxColumn();
            this.columnUseInSBSEdit = new DataGridViewDisableCheckBoxColumn();
            this.columnCustomProperties = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEditCustomeProperties = new DataGridViewDisableButtonColumn();
            this.buttonClearRight = new System.Windows.Forms.Button();
            this.buttonLeftToRight = new System.Windows.Forms.Button();
            this.groupboxCSVTemplate = new System.Windows.Forms.GroupBox();
            this.datagridviewCSVField = new System.Windows.Forms.DataGridView();
            this.columnFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.comboboxDSClassName = new System.Windows.Forms.ComboBox();
            this.labelDSClassName = new System.Windows.Forms.Label();
            this.labelDSSchema = new System.Windows.Forms.Label();
            this.buttonDSSchema = new System.Windows.Forms.Button();
            this.textboxDSSchema = new System.Windows.Forms.TextBox();
            this.labelCSFFile = new System.Windows.Forms.Label();
            this.buttonCSVFile = new System.Windows.Forms.Button();
            this.textboxCSVFile = new System.Windows.Forms.TextBox();
            this.tabpageACL = new System.Windows.Forms.TabPage();
            this.groupboxACLConfiguration = new System.Windows.Forms.GroupBox();
            this.groupboxACLHolderList = new System.Windows.Forms.GroupBox();
            this.buttonACLHolderEdit = new System.Windows.Forms.Button();
            this.buttonACLHolderAdd = new System.Windows.Forms.Button();
            this.dataGridViewACLPlaceHolderList = new System.Windows.Forms.DataGridView();
            this.columnACLPlaceHolderItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupboxUserAndGroup = new System.Windows.Forms.GroupBox();
            this.textboxUserAndGroup = new System.Windows.Forms.TextBox();
            this.btnUGOpen = new System.Windows.Forms.Button();
            this.panelACL = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupboxPermissionMode = new System.Windows.Forms.GroupBox();
            this.radioBtnSixBit = new System.Windows.Forms.RadioButton();
            this.radiobtnThreeBit = new System.Windows.Forms.RadioButton();
            this.buttonACLRemove = new System.Windows.Forms.Button();
            this.checkboxInherit = new System.Windows.Forms.CheckBox();
            this.buttonACLAdd = new System.Windows.Forms.Button();
            this.dataGridViewUGMemberPermissions = new System.Windows.Forms.DataGridView();
            this.columnPrincipal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSearchable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnReader = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnWriter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnReadProperties = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnReadContent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnReadHistory = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnWriteProperties = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnWriteContent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnManager = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnHiddenUGHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonGenerateTransformation = new System.Windows.Forms.Button();
            this.groupboxCollectionHirachy = new System.Windows.Forms.GroupBox();
            this.labelCollectionHierarchy = new System.Windows.Forms.Label();
            this.buttonCollectionHirachyACLAssign = new System.Windows.Forms.Button();
            this.buttonColHirachyRemove = new System.Windows.Forms.Button();
            this.buttonColHirachyEdit = new System.Windows.Forms.Button();
            this.buttonColHirachyAdd = new System.Windows.Forms.Button();
            this.treeviewCollectionHirachies = new System.Windows.Forms.TreeView();
            this.groupboxDocumentTitle = new System.Windows.Forms.GroupBox();
            this.labelDT = new System.Windows.Forms.Label();
            this.btnDTRemove = new System.Windows.Forms.Button();
            this.btnDTEdit = new System.Windows.Forms.Button();
            this.btnDTAdd = new System.Windows.Forms.Button();
            this.datagridviewDocumentTitle = new System.Windows.Forms.DataGridView();
            this.columnIndexFieldDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textboxDocumentTitle = new System.Windows.Forms.TextBox();
            this.tabpageDSSchema = new System.Windows.Forms.TabPage();
            this.buttonGenerateSchema = new System.Windows.Forms.Button();
            this.groupboxSchemaModification = new System.Windows.Forms.GroupBox();
            this.buttonDSPropRemove = new System.Windows.Forms.Button();
            this.buttonDSPropEdit = new System.Windows.Forms.Button();
            this.buttonDSPropAdd = new System.Windows.Forms.Button();
            this.labelDSCProperties = new System.Windows.Forms.Label();
            this.datagridviewSchemaModification = new System.Windows.Forms.DataGridView();
            this.columnDSPropName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDSType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnRequired = new DataGridViewRadioButtonColumn();
            this.columnBasic = new DataGridViewRadioButtonColumn();
            this.columnReadOnly = new DataGridViewRadioButtonColumn();
            this.columnSearch = new DataGridViewRadioButtonColumn();
            this.columnVisible = new DataGridViewRadioButtonColumn();
            this.columnAdvanced = new System.Windows.Forms.DataGridViewButtonColumn();
            this.textboxNewDSClassName = new System.Windows.Forms.TextBox();
            this.checkboxNewDSClass = new System.Windows.Forms.CheckBox();
            this.comboboxDSCName = new System.Windows.Forms.ComboBox();
            this.labelDSCName = new System.Windows.Forms.Label();
            this.labelSchema = new System.Windows.Forms.Label();
            this.buttonOpenSchema = new System.Windows.Forms.Button();
            this.textboxOpenSchema = new System.Windows.Forms.TextBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewDisableCheckBoxColumn1 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn2 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewDisableCheckBoxColumn3 = new DataGridViewDisableCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAbout = new System.Windows.Forms.Button();
            this.tabControlMappingPageSTIA.SuspendLayout();
            this.tabpagePropertyMappingAndQuickSearchUI.SuspendLayout();
            this.groupboxTranform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.groupboxCSVTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewCSVField)).BeginInit();
            this.tabpageACL.SuspendLayout();
            this.groupboxACLConfiguration.SuspendLayout();
            this.groupboxACLHolderList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewACLPlaceHolderList)).BeginInit();
            this.groupboxUserAndGroup.SuspendLayout();
            this.panelACL.SuspendLayout();
            this.groupboxPermissionMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUGMemberPermissions)).BeginInit();
            this.groupboxCollectionHirachy.SuspendLayout();
            this.groupboxDocumentTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewDocumentTitle)).BeginInit();
            this.tabpageDSSchema.SuspendLayout();
            this.groupboxSchemaModification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewSchemaModification)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMappingPageSTIA
            // 
            this.tabControlMappingPageSTIA.Controls.Add(this.tabpagePropertyMappingAndQuickSearchUI);
            this.tabControlMappingPageSTIA.Controls.Add(this.tabpageACL);
            this.tabControlMappingPageSTIA.Controls.Add(this.tabpageDSSchema);
            this.tabControlMappingPageSTIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMappingPageSTIA.Location = new System.Drawing.Point(22, 22);
            this.tabControlMappingPageSTIA.Multiline = true;
            this.tabControlMappingPageSTIA.Name = "tabControlMappingPageSTIA";
            this.tabControlMappingPageSTIA.SelectedIndex = 0;
            this.tabControlMappingPageSTIA.Size = new System.Drawing.Size(792, 641);
            this.tabControlMappingPageSTIA.TabIndex = 0;
            this.tabControlMappingPageSTIA.SelectedIndexChanged += new System.EventHandler(this.tabControlMappingPageSTIA_SelectedIndexChanged);
            // 
            // tabpagePropertyMappingAndQuickSearchUI
            // 
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.buttonImportFCRUIFile);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.labelRemoveMapping);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.labelMapping);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.buttonGenerateQuickSearchUI);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.groupboxTranform);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.buttonClearRight);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.buttonLeftToRight);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.groupboxCSVTemplate);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.comboboxDSClassName);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.labelDSClassName);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.labelDSSchema);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.buttonDSSchema);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.textboxDSSchema);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.labelCSFFile);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.buttonCSVFile);
            this.tabpagePropertyMappingAndQuickSearchUI.Controls.Add(this.textboxCSVFile);
            this.tabpagePropertyMappingAndQuickSearchUI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabpagePropertyMappingAndQuickSearchUI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabpagePropertyMappingAndQuickSearchUI.Location = new System.Drawing.Point(4, 25);
            this.tabpagePropertyMappingAndQuickSearchUI.Name = "tabpagePropertyMappingAndQuickSearchUI";
            this.tabpagePropertyMappingAndQuickSearchUI.Padding = new System.Windows.Forms.Padding(3);
            this.tabpagePropertyMappingAndQuickSearchUI.Size = new System.Drawing.Size(784, 612);
            this.tabpagePropertyMappingAndQuickSearchUI.TabIndex = 0;
            this.tabpagePropertyMappingAndQuickSearchUI.Text = "     Properties   Mapping     ";
            this.tabpagePropertyMappingAndQuickSearchUI.UseVisualStyleBackColor = true;
            // 
            // buttonImportFCRUIFile
            // 
            this.buttonImportFCRUIFile.Location = new System.Drawing.Point(652, 59);
            this.buttonImportFCRUIFile.Name = "buttonImportFCRUIFile";
            this.buttonImportFCRUIFile.Size = new System.Drawing.Size(100, 23);
            this.buttonImportFCRUIFile.TabIndex = 43;
            this.buttonImportFCRUIFile.Text = "Import UI File...";
            this.buttonImportFCRUIFile.UseVisualStyleBackColor = true;
            this.buttonImportFCRUIFile.Visible = false;
            this.buttonImportFCRUIFile.Click += new System.EventHandler(this.buttonImportFCRUIFile_Click);
            // 
            // labelRemoveMapping
            // 
            this.labelRemoveMapping.AutoSize = true;
            this.labelRemoveMapping.Location = new System.Drawing.Point(228, 357);
            this.labelRemoveMapping.Name = "labelRemoveMapping";
            this.labelRemoveMapping.Size = new System.Drawing.Size(47, 13);
            this.labelRemoveMapping.TabIndex = 42;
            this.labelRemoveMapping.Text = "Remove";
            // 
            // labelMapping
            // 
            this.labelMapping.AutoSize = true;
            this.labelMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMapping.Location = new System.Drawing.Point(237, 247);
            this.labelMapping.Name = "labelMapping";
            this.labelMapping.Size = new System.Drawing.Size(32, 15);
            this.labelMapping.TabIndex = 41;
            this.labelMapping.Text = "Map";
            // 
            // buttonGenerateQuickSearchUI
            // 
            this.buttonGenerateQuickSearchUI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerateQuickSearchUI.Location = new System.Drawing.Point(242, 558);
            this.buttonGenerateQuickSearchUI.Name = "buttonGenerateQuickSearchUI";
            this.buttonGenerateQuickSearchUI.Size = new System.Drawing.Size(281, 40);
            this.buttonGenerateQuickSearchUI.TabIndex = 40;
            this.buttonGenerateQuickSearchUI.Text = "Generate Quick Search UI File";
            this.buttonGenerateQuickSearchUI.UseVisualStyleBackColor = true;
            this.buttonGenerateQuickSearchUI.Click += new System.EventHandler(this.buttonGenerateQuickSearchUI_Click);
            // 
            // groupboxTranform
            // 
            this.groupboxTranform.Controls.Add(this.dataGridViewMap);
            this.groupboxTranform.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupboxTranform.Location = new System.Drawing.Point(275, 84);
            this.groupboxTranform.Name = "groupboxTranform";
            this.groupboxTranform.Size = new System.Drawing.Size(492, 456);
            this.groupboxTranform.TabIndex = 39;
            this.groupboxTranform.TabStop = false;
            this.groupboxTranform.Text = "DocuShare Properties from Schema File:";
            // 
            // dataGridViewMap
            // 
            this.dataGridViewMap.AllowUserToAddRows = false;
            this.dataGridViewMap.AllowUserToDeleteRows = false;
            this.dataGridViewMap.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewMap.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMap.ColumnHeadersHeight = 60;
            this.dataGridViewMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnIndexFields,
            this.columnPropertyName,
            this.columnType,
            this.columnRequire,
            this.columnSystem,
            this.columnDSPropertyReadOnly,
            this.columnUseInSearchPage,
            this.columnUseInSBSView,
            this.columnUseInSBSEdit,
            this.columnCustomProperties,
            this.columnEditCustomeProperties});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMap.Location = new System.Drawing.Point(16, 22);
            this.dataGridViewMap.MultiSelect = false;
            this.dataGridViewMap.Name = "dataGridViewMap";
            this.dataGridViewMap.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewMap.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMap.Size = new System.Drawing.Size(461, 416);
            this.dataGridViewMap.TabIndex = 5;
            this.dataGridViewMap.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellValueChanged);
            this.dataGridViewMap.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMap_ColumnHeaderMouseClick);
            this.dataGridViewMap.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewMap_CurrentCellDirtyStateChanged);
            this.dataGridViewMap.SelectionChanged += new System.EventHandler(this.dataGridViewMap_SelectionChanged);
            this.dataGridViewMap.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellContentClick);
            // 
            // columnIndexFields
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnIndexFields.DefaultCellStyle = dataGridViewCellStyle4;
            this.columnIndexFields.HeaderText = "CSV   File Field Name";
            this.columnIndexFields.Name = "columnIndexFields";
            this.columnIndexFields.ReadOnly = true;
            this.columnIndexFields.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnIndexFields.ToolTipText = "Index Field Name";
            this.columnIndexFields.Width = 78;
            // 
            // columnPropertyName
            // 
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnPropertyName.DefaultCellStyle = dataGridViewCellStyle5;
            this.columnPropertyName.HeaderText = "DocuShare Property";
            this.columnPropertyName.Name = "columnPropertyName";
            this.columnPropertyName.ReadOnly = true;
            this.columnPropertyName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnPropertyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnPropertyName.ToolTipText = "DocuShare Property Type";
            this.columnPropertyName.Width = 78;
            // 
            // columnType
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnType.DefaultCellStyle = dataGridViewCellStyle6;
            this.columnType.HeaderText = "Property Type";
            this.columnType.Name = "columnType";
            this.columnType.ReadOnly = true;
            this.columnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnType.Width = 60;
            // 
            // columnRequire
            // 
            this.columnRequire.HeaderText = "Required";
            this.columnRequire.Name = "columnRequire";
            this.columnRequire.ReadOnly = true;
            this.columnRequire.ToolTipText = "Required Property";
            this.columnRequire.Width = 48;
            // 
            // columnSystem
            // 
            this.columnSystem.HeaderText = "System";
            this.columnSystem.Name = "columnSystem";
            this.columnSystem.ReadOnly = true;
            this.columnSystem.Width = 40;
            // 
            // columnDSPropertyReadOnly
            // 
            this.columnDSPropertyReadOnly.HeaderText = "Read  Only";
            this.columnDSPropertyReadOnly.Name = "columnDSPropertyReadOnly";
            this.columnDSPropertyReadOnly.ReadOnly = true;
            this.columnDSPropertyReadOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnDSPropertyReadOnly.Width = 40;
            // 
            // columnUseInSearchPage
            // 
            this.columnUseInSearchPage.HeaderText = "Quick Search Home Page";
            this.columnUseInSearchPage.Name = "columnUseInSearchPage";
            this.columnUseInSearchPage.Width = 60;
            // 
            // columnUseInSBSView
            // 
            this.columnUseInSBSView.HeaderText = "Use in SxS View";
            this.columnUseInSBSView.Name = "columnUseInSBSView";
            this.columnUseInSBSView.Width = 55;
            // 
            // columnUseInSBSEdit
            // 
            this.columnUseInSBSEdit.HeaderText = "Use in SxS  Editor";
            this.columnUseInSBSEdit.Name = "columnUseInSBSEdit";
            this.columnUseInSBSEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnUseInSBSEdit.Width = 55;
            // 
            // columnCustomProperties
            // 
            this.columnCustomProperties.HeaderText = "Custom Properties";
            this.columnCustomProperties.Name = "columnCustomProperties";
            this.columnCustomProperties.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnCustomProperties.Visible = false;
            // 
            // columnEditCustomeProperties
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnEditCustomeProperties.DefaultCellStyle = dataGridViewCellStyle7;
            this.columnEditCustomeProperties.HeaderText = "Edit Custom Property";
            this.columnEditCustomeProperties.Name = "columnEditCustomeProperties";
            this.columnEditCustomeProperties.Text = "Edit...";
            this.columnEditCustomeProperties.UseColumnTextForButtonValue = true;
            this.columnEditCustomeProperties.Width = 80;
            // 
            // buttonClearRight
            // 
            this.buttonClearRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearRight.Image")));
            this.buttonClearRight.Location = new System.Drawing.Point(230, 373);
            this.buttonClearRight.Name = "buttonClearRight";
            this.buttonClearRight.Size = new System.Drawing.Size(41, 24);
            this.buttonClearRight.TabIndex = 38;
            this.buttonClearRight.UseVisualStyleBackColor = true;
            this.buttonClearRight.Click += new System.EventHandler(this.buttonClearRight_Click);
            // 
            // buttonLeftToRight
            // 
            this.buttonLeftToRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLeftToRight.Image")));
            this.buttonLeftToRight.Location = new System.Drawing.Point(230, 265);
            this.buttonLeftToRight.Name = "buttonLeftToRight";
            this.buttonLeftToRight.Size = new System.Drawing.Size(41, 24);
            this.buttonLeftToRight.TabIndex = 37;
            this.buttonLeftToRight.UseVisualStyleBackColor = true;
            this.buttonLeftToRight.Click += new System.EventHandler(this.buttonLeftToRight_Click);
            // 
            // groupboxCSVTemplate
            // 
            this.groupboxCSVTemplate.Controls.Add(this.datagridviewCSVField);
            this.groupboxCSVTemplate.Controls.Add(this.btnSave);
            this.groupboxCSVTemplate.Controls.Add(this.btnDelete);
            this.groupboxCSVTemplate.Controls.Add(this.btnAdd);
            this.groupboxCSVTemplate.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupboxCSVTemplate.Location = new System.Drawing.Point(15, 84);
            this.groupboxCSVTemplate.Name = "groupboxCSVTemplate";
            this.groupboxCSVTemplate.Size = new System.Drawing.Size(209, 456);
            this.groupboxCSVTemplate.TabIndex = 36;
            this.groupboxCSVTemplate.TabStop = false;
            this.groupboxCSVTemplate.Text = "CSV File Contents:";
            // 
            // datagridviewCSVField
            // 
            this.datagridviewCSVField.AllowUserToAddRows = false;
            this.datagridviewCSVField.AllowUserToDeleteRows = false;
            this.datagridviewCSVField.BackgroundColor = System.Drawing.SystemColors.Window;
            this.datagridviewCSVField.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridviewCSVField.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.datagridviewCSVField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridviewCSVField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnFieldName,
            this.columnComments});
            this.datagridviewCSVField.Location = new System.Drawing.Point(16, 22);
            this.datagridviewCSVField.MultiSelect = false;
            this.datagridviewCSVField.Name = "datagridviewCSVField";
            this.datagridviewCSVField.RowHeadersVisible = false;
            this.datagridviewCSVField.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridviewCSVField.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridviewCSVField.Size = new System.Drawing.Size(177, 386);
            this.datagridviewCSVField.TabIndex = 7;
            this.datagridviewCSVField.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.datagridviewCSVField_CellBeginEdit);
            this.datagridviewCSVField.SelectionChanged += new System.EventHandler(this.datagridviewCSVField_SelectionChanged);
            // 
            // columnFieldName
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnFieldName.DefaultCellStyle = dataGridViewCellStyle9;
            this.columnFieldName.HeaderText = " Field Name";
            this.columnFieldName.Name = "columnFieldName";
            this.columnFieldName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnComments
            // 
            this.columnComments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnComments.DefaultCellStyle = dataGridViewCellStyle10;
            this.columnComments.HeaderText = "State";
            this.columnComments.Name = "columnComments";
            this.columnComments.ReadOnly = true;
            this.columnComments.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(159, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(33, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(88, 420);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(17, 420);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // comboboxDSClassName
            // 
            this.comboboxDSClassName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxDSClassName.FormattingEnabled = true;
            this.comboboxDSClassName.Location = new System.Drawing.Point(641, 34);
            this.comboboxDSClassName.Name = "comboboxDSClassName";
            this.comboboxDSClassName.Size = new System.Drawing.Size(124, 21);
            this.comboboxDSClassName.TabIndex = 35;
            this.comboboxDSClassName.SelectionChangeCommitted += new System.EventHandler(this.comboboxDSClassName_SelectionChangeCommitted);
            // 
            // labelDSClassName
            // 
            this.labelDSClassName.AutoSize = true;
            this.labelDSClassName.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelDSClassName.Location = new System.Drawing.Point(541, 37);
            this.labelDSClassName.Name = "labelDSClassName";
            this.labelDSClassName.Size = new System.Drawing.Size(100, 13);
            this.labelDSClassName.TabIndex = 34;
            this.labelDSClassName.Text = "Object Class Name:";
            // 
            // labelDSSchema
            // 
            this.labelDSSchema.AutoSize = true;
            this.labelDSSchema.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDSSchema.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelDSSchema.Location = new System.Drawing.Point(12, 48);
            this.labelDSSchema.Name = "labelDSSchema";
            this.labelDSSchema.Size = new System.Drawing.Size(68, 13);
            this.labelDSSchema.TabIndex = 33;
            this.labelDSSchema.Text = "Schema File:";
            // 
            // buttonDSSchema
            // 
            this.buttonDSSchema.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDSSchema.Image = ((System.Drawing.Image)(resources.GetObject("buttonDSSchema.Image")));
            this.buttonDSSchema.Location = new System.Drawing.Point(480, 45);
            this.buttonDSSchema.Name = "buttonDSSchema";
            this.buttonDSSchema.Size = new System.Drawing.Size(40, 23);
            this.buttonDSSchema.TabIndex = 31;
            this.buttonDSSchema.UseVisualStyleBackColor = true;
            this.buttonDSSchema.Click += new System.EventHandler(this.buttonDSSchema_Click);
            // 
            // textboxDSSchema
            // 
            this.textboxDSSchema.BackColor = System.Drawing.SystemColors.Info;
            this.textboxDSSchema.Location = new System.Drawing.Point(81, 45);
            this.textboxDSSchema.Name = "textboxDSSchema";
            this.textboxDSSchema.ReadOnly = true;
            this.textboxDSSchema.Size = new System.Drawing.Size(391, 20);
            this.textboxDSSchema.TabIndex = 28;
            // 
            // labelCSFFile
            // 
            this.labelCSFFile.AutoSize = true;
            this.labelCSFFile.ForeColor = System.Drawing.SystemColors.Desktop;
            this.labelCSFFile.Location = new System.Drawing.Point(26, 22);
            this.labelCSFFile.Name = "labelCSFFile";
            this.labelCSFFile.Size = new System.Drawing.Size(50, 13);
            this.labelCSFFile.TabIndex = 32;
            this.labelCSFFile.Text = "CSV File:";
            // 
            // buttonCSVFile
            // 
            this.buttonCSVFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCSVFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonCSVFile.Image")));
            this.buttonCSVFile.Location = new System.Drawing.Point(480, 19);
            this.buttonCSVFile.Name = "buttonCSVFile";
            this.buttonCSVFile.Size = new System.Drawing.Size(40, 23);
            this.buttonCSVFile.TabIndex = 30;
            this.buttonCSVFile.UseVisualStyleBackColor = true;
            this.buttonCSVFile.Click += new System.EventHandler(this.buttonCSVFile_Click);
            // 
            // textboxCSVFile
            // 
            this.textboxCSVFile.BackColor = System.Drawing.SystemColors.Info;
            this.textboxCSVFile.Location = new System.Drawing.Point(80, 19);
            this.textboxCSVFile.Name = "textboxCSVFile";
            this.textboxCSVFile.ReadOnly = true;
            this.textboxCSVFile.Size = new System.Drawing.Size(392, 20);
            this.textboxCSVFile.TabIndex = 29;
            // 
            // tabpageACL
            // 
            this.tabpageACL.Controls.Add(this.groupboxACLConfiguration);
            this.tabpageACL.Controls.Add(this.buttonGenerateTransformation);
            this.tabpageACL.Controls.Add(this.groupboxCollectionHirachy);
            this.tabpageACL.Controls.Add(this.groupboxDocumentTitle);
            this.tabpageACL.Location = new System.Drawing.Point(4, 25);
            this.tabpageACL.Name = "tabpageACL";
            this.tabpageACL.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageACL.Size = new System.Drawing.Size(784, 612);
            this.tabpageACL.TabIndex = 1;
            this.tabpageACL.Text = "    Hierarchy  and  Permissions   ";
            this.tabpageACL.UseVisualStyleBackColor = true;
            // 
            // groupboxACLConfiguration
            // 
            this.groupboxACLConfiguration.Controls.Add(this.groupboxACLHolderList);
            this.groupboxACLConfiguration.Controls.Add(this.groupboxUserAndGroup);
            this.groupboxACLConfiguration.Controls.Add(this.panelACL);
            this.groupboxACLConfiguration.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupboxACLConfiguration.Location = new System.Drawing.Point(259, 16);
            this.groupboxACLConfiguration.Name = "groupboxACLConfiguration";
            this.groupboxACLConfiguration.Size = new System.Drawing.Size(508, 525);
            this.groupboxACLConfiguration.TabIndex = 20;
            this.groupboxACLConfiguration.TabStop = false;
            this.groupboxACLConfiguration.Text = "Permission Configuration";
            // 
            // groupboxACLHolderList
            // 
            this.groupboxACLHolderList.Controls.Add(this.buttonACLHolderEdit);
            this.groupboxACLHolderList.Controls.Add(this.buttonACLHolderAdd);
            this.groupboxACLHolderList.Controls.Add(this.dataGridViewACLPlaceHolderList);
            this.groupboxACLHolderList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupboxACLHolderList.Location = new System.Drawing.Point(16, 95);
            this.groupboxACLHolderList.Name = "groupboxACLHolderList";
            this.groupboxACLHolderList.Size = new System.Drawing.Size(129, 414);
            this.groupboxACLHolderList.TabIndex = 6;
            this.groupboxACLHolderList.TabStop = false;
            this.groupboxACLHolderList.Text = "Permission Groups:";
            // 
            // buttonACLHolderEdit
            // 
            this.buttonACLHolderEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonACLHolderEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonACLHolderEdit.Image")));
            this.buttonACLHolderEdit.Location = new System.Drawing.Point(44, 282);
            this.buttonACLHolderEdit.Name = "buttonACLHolderEdit";
            this.buttonACLHolderEdit.Size = new System.Drawing.Size(36, 23);
            this.buttonACLHolderEdit.TabIndex = 10;
            this.buttonACLHolderEdit.UseVisualStyleBackColor = true;
            this.buttonACLHolderEdit.Visible = false;
            // 
            // buttonACLHolderAdd
            // 
            this.buttonACLHolderAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonACLHolderAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonACLHolderAdd.Image")));
            this.buttonACLHolderAdd.Location = new System.Drawing.Point(31, 378);
            this.buttonACLHolderAdd.Name = "buttonACLHolderAdd";
            this.buttonACLHolderAdd.Size = new System.Drawing.Size(60, 23);
            this.buttonACLHolderAdd.TabIndex = 9;
            this.buttonACLHolderAdd.UseVisualStyleBackColor = true;
            this.buttonACLHolderAdd.Click += new System.EventHandler(this.buttonACLHolderAdd_Click);
            // 
            // dataGridViewACLPlaceHolderList
            // 
            this.dataGridViewACLPlaceHolderList.AllowUserToAddRows = false;
            this.dataGridViewACLPlaceHolderList.AllowUserToDeleteRows = false;
            this.dataGridViewACLPlaceHolderList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewACLPlaceHolderList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewACLPlaceHolderList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewACLPlaceHolderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewACLPlaceHolderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewACLPlaceHolderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnACLPlaceHolderItem});
            this.dataGridViewACLPlaceHolderList.Location = new System.Drawing.Point(12, 23);
            this.dataGridViewACLPlaceHolderList.MultiSelect = false;
            this.dataGridViewACLPlaceHolderList.Name = "dataGridViewACLPlaceHolderList";
            this.dataGridViewACLPlaceHolderList.RowHeadersVisible = false;
            this.dataGridViewACLPlaceHolderList.RowHeadersWidth = 60;
            this.dataGridViewACLPlaceHolderList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewACLPlaceHolderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewACLPlaceHolderList.Size = new System.Drawing.Size(102, 342);
            this.dataGridViewACLPlaceHolderList.TabIndex = 8;
            this.dataGridViewACLPlaceHolderList.SelectionChanged += new System.EventHandler(this.dataGridViewACLPlaceHolderList_SelectionChanged);
            // 
            // columnACLPlaceHolderItem
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnACLPlaceHolderItem.DefaultCellStyle = dataGridViewCellStyle12;
            this.columnACLPlaceHolderItem.HeaderText = "Group Names";
            this.columnACLPlaceHolderItem.Name = "columnACLPlaceHolderItem";
            this.columnACLPlaceHolderItem.ReadOnly = true;
            this.columnACLPlaceHolderItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupboxUserAndGroup
            // 
            this.groupboxUserAndGroup.Controls.Add(this.textboxUserAndGroup);
            this.groupboxUserAndGroup.Controls.Add(this.btnUGOpen);
            this.groupboxUserAndGroup.Location = new System.Drawing.Point(16, 22);
            this.groupboxUserAndGroup.Name = "groupboxUserAndGroup";
            this.groupboxUserAndGroup.Size = new System.Drawing.Size(474, 58);
            this.groupboxUserAndGroup.TabIndex = 5;
            this.groupboxUserAndGroup.TabStop = false;
            this.groupboxUserAndGroup.Text = "Users and Groups File:";
            // 
            // textboxUserAndGroup
            // 
            this.textboxUserAndGroup.BackColor = System.Drawing.SystemColors.Info;
            this.textboxUserAndGroup.Location = new System.Drawing.Point(15, 23);
            this.textboxUserAndGroup.Name = "textboxUserAndGroup";
            this.textboxUserAndGroup.ReadOnly = true;
            this.textboxUserAndGroup.Size = new System.Drawing.Size(388, 22);
            this.textboxUserAndGroup.TabIndex = 1;
            // 
            // btnUGOpen
            // 
            this.btnUGOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUGOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnUGOpen.Image")));
            this.btnUGOpen.Location = new System.Drawing.Point(419, 22);
            this.btnUGOpen.Name = "btnUGOpen";
            this.btnUGOpen.Size = new System.Drawing.Size(40, 23);
            this.btnUGOpen.TabIndex = 2;
            this.btnUGOpen.UseVisualStyleBackColor = true;
            this.btnUGOpen.Click += new System.EventHandler(this.btnUGOpen_Click);
            // 
            // panelACL
            // 
            this.panelACL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelACL.Controls.Add(this.label1);
            this.panelACL.Controls.Add(this.groupboxPermissionMode);
            this.panelACL.Controls.Add(this.buttonACLRemove);
            this.panelACL.Controls.Add(this.checkboxInherit);
            this.panelACL.Controls.Add(this.buttonACLAdd);
            this.panelACL.Controls.Add(this.dataGridViewUGMemberPermissions);
            this.panelACL.Location = new System.Drawing.Point(160, 95);
            this.panelACL.Name = "panelACL";
            this.panelACL.Size = new System.Drawing.Size(330, 414);
            this.panelACL.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Users and groups in Selected Permission Group";
            // 
            // groupboxPermissionMode
            // 
            this.groupboxPermissionMode.Controls.Add(this.radioBtnSixBit);
            this.groupboxPermissionMode.Controls.Add(this.radiobtnThreeBit);
            this.groupboxPermissionMode.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupboxPermissionMode.Location = new System.Drawing.Point(13, 9);
            this.groupboxPermissionMode.Name = "groupboxPermissionMode";
            this.groupboxPermissionMode.Size = new System.Drawing.Size(300, 43);
            this.groupboxPermissionMode.TabIndex = 4;
            this.groupboxPermissionMode.TabStop = false;
            this.groupboxPermissionMode.Text = "Permission Mode:";
            // 
            // radioBtnSixBit
            // 
            this.radioBtnSixBit.AutoSize = true;
            this.radioBtnSixBit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioBtnSixBit.Location = new System.Drawing.Point(164, 13);
            this.radioBtnSixBit.Name = "radioBtnSixBit";
            this.radioBtnSixBit.Size = new System.Drawing.Size(110, 20);
            this.radioBtnSixBit.TabIndex = 1;
            this.radioBtnSixBit.Text = "6 Permissions";
            this.radioBtnSixBit.UseVisualStyleBackColor = true;
            this.radioBtnSixBit.CheckedChanged += new System.EventHandler(this.radioBtnSixBit_CheckedChanged);
            // 
            // radiobtnThreeBit
            // 
            this.radiobtnThreeBit.AutoSize = true;
            this.radiobtnThreeBit.Checked = true;
            this.radiobtnThreeBit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radiobtnThreeBit.Location = new System.Drawing.Point(44, 13);
            this.radiobtnThreeBit.Name = "radiobtnThreeBit";
            this.radiobtnThreeBit.Size = new System.Drawing.Size(110, 20);
            this.radiobtnThreeBit.TabIndex = 0;
            this.radiobtnThreeBit.TabStop = true;
            this.radiobtnThreeBit.Text = "3 Permissions";
            this.radiobtnThreeBit.UseVisualStyleBackColor = true;
            this.radiobtnThreeBit.CheckedChanged += new System.EventHandler(this.radiobtnThreeBit_CheckedChanged);
            // 
            // buttonACLRemove
            // 
            this.buttonACLRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonACLRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonACLRemove.Image")));
            this.buttonACLRemove.Location = new System.Drawing.Point(201, 376);
            this.buttonACLRemove.Name = "buttonACLRemove";
            this.buttonACLRemove.Size = new System.Drawing.Size(61, 23);
            this.buttonACLRemove.TabIndex = 9;
            this.buttonACLRemove.UseVisualStyleBackColor = true;
            this.buttonACLRemove.Click += new System.EventHandler(this.buttonACLRemove_Click);
            // 
            // checkboxInherit
            // 
            this.checkboxInherit.AutoSize = true;
            this.checkboxInherit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkboxInherit.Location = new System.Drawing.Point(26, 280);
            this.checkboxInherit.Name = "checkboxInherit";
            this.checkboxInherit.Size = new System.Drawing.Size(273, 20);
            this.checkboxInherit.TabIndex = 0;
            this.checkboxInherit.Text = "Inherit ACL from Parent Object (Collection)";
            this.checkboxInherit.UseVisualStyleBackColor = true;
            this.checkboxInherit.Visible = false;
            this.checkboxInherit.CheckedChanged += new System.EventHandler(this.checkboxInherit_CheckedChanged);
            // 
            // buttonACLAdd
            // 
            this.buttonACLAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonACLAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonACLAdd.Image")));
            this.buttonACLAdd.Location = new System.Drawing.Point(63, 376);
            this.buttonACLAdd.Name = "buttonACLAdd";
            this.buttonACLAdd.Size = new System.Drawing.Size(61, 23);
            this.buttonACLAdd.TabIndex = 8;
            this.buttonACLAdd.UseVisualStyleBackColor = true;
            this.buttonACLAdd.Click += new System.EventHandler(this.buttonACLAdd_Click);
            // 
            // dataGridViewUGMemberPermissions
            // 
            this.dataGridViewUGMemberPermissions.AllowUserToAddRows = false;
            this.dataGridViewUGMemberPermissions.AllowUserToDeleteRows = false;
            this.dataGridViewUGMemberPermissions.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewUGMemberPermissions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewUGMemberPermissions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewUGMemberPermissions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewUGMemberPermissions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPrincipal,
            this.columnSearchable,
            this.columnReader,
            this.columnWriter,
            this.columnReadProperties,
            this.columnReadContent,
            this.columnReadHistory,
            this.columnWriteProperties,
            this.columnWriteContent,
            this.columnManager,
            this.columnHiddenUGHandle});
            this.dataGridViewUGMemberPermissions.Location = new System.Drawing.Point(13, 81);
            this.dataGridViewUGMemberPermissions.Name = "dataGridViewUGMemberPermissions";
            this.dataGridViewUGMemberPermissions.RowHeadersVisible = false;
            this.dataGridViewUGMemberPermissions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUGMemberPermissions.Size = new System.Drawing.Size(300, 282);
            this.dataGridViewUGMemberPermissions.TabIndex = 7;
            this.dataGridViewUGMemberPermissions.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUGMemberPermissions_CellValueChanged);
            this.dataGridViewUGMemberPermissions.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewUGMemberPermissions_CurrentCellDirtyStateChanged);
            // 
            // columnPrincipal
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnPrincipal.DefaultCellStyle = dataGridViewCellStyle14;
            this.columnPrincipal.HeaderText = "User/Group";
            this.columnPrincipal.Name = "columnPrincipal";
            this.columnPrincipal.ReadOnly = true;
            this.columnPrincipal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnPrincipal.Width = 80;
            // 
            // columnSearchable
            // 
            this.columnSearchable.HeaderText = "Search";
            this.columnSearchable.Name = "columnSearchable";
            this.columnSearchable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnSearchable.Visible = false;
            this.columnSearchable.Width = 50;
            // 
            // columnReader
            // 
            this.columnReader.HeaderText = "Reader";
            this.columnReader.Name = "columnReader";
            this.columnReader.Width = 53;
            // 
            // columnWriter
            // 
            this.columnWriter.HeaderText = "Writer";
            this.columnWriter.Name = "columnWriter";
            this.columnWriter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnWriter.Width = 50;
            // 
            // columnReadProperties
            // 
            this.columnReadProperties.HeaderText = "Read Properties";
            this.columnReadProperties.Name = "columnReadProperties";
            this.columnReadProperties.Width = 120;
            // 
            // columnReadContent
            // 
            this.columnReadContent.HeaderText = "Read Content";
            this.columnReadContent.Name = "columnReadContent";
            this.columnReadContent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnReadContent.Width = 120;
            // 
            // columnReadHistory
            // 
            this.columnReadHistory.HeaderText = "Read History";
            this.columnReadHistory.Name = "columnReadHistory";
            this.columnReadHistory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnReadHistory.Width = 120;
            // 
            // columnWriteProperties
            // 
            this.columnWriteProperties.HeaderText = "Write Properties";
            this.columnWriteProperties.Name = "columnWriteProperties";
            this.columnWriteProperties.Width = 120;
            // 
            // columnWriteContent
            // 
            this.columnWriteContent.HeaderText = "Write Content";
            this.columnWriteContent.Name = "columnWriteContent";
            this.columnWriteContent.Width = 120;
            // 
            // columnManager
            // 
            this.columnManager.HeaderText = "Manager";
            this.columnManager.Name = "columnManager";
            this.columnManager.Width = 120;
            // 
            // columnHiddenUGHandle
            // 
            this.columnHiddenUGHandle.HeaderText = "";
            this.columnHiddenUGHandle.Name = "columnHiddenUGHandle";
            this.columnHiddenUGHandle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnHiddenUGHandle.Width = 5;
            // 
            // buttonGenerateTransformation
            // 
            this.buttonGenerateTransformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGenerateTransformation.Location = new System.Drawing.Point(242, 558);
            this.buttonGenerateTransformation.Name = "buttonGenerateTransformation";
            this.buttonGenerateTransformation.Size = new System.Drawing.Size(281, 40);
            this.buttonGenerateTransformation.TabIndex = 19;
            this.buttonGenerateTransformation.Text = "Generate Transformation File";
            this.buttonGenerateTransformation.UseVisualStyleBackColor = true;
            this.buttonGenerateTransformation.Click += new System.EventHandler(this.buttonGenerateTransformation_Click);
            // 
            // groupboxCollectionHirachy
            // 
            this.groupboxCollectionHirachy.Controls.Add(this.labelCollectionHierarchy);
            this.groupboxCollectionHirachy.Controls.Add(this.buttonCollectionHirachyACLAssign);
            this.groupboxCollectionHirachy.Controls.Add(this.buttonColHirachyRemove);
            this.groupboxCollectionHirachy.Controls.Add(this.buttonColHirachyEdit);
            this.groupboxCollectionHirachy.Controls.Add(this.buttonColHirachyAdd);
            this.groupboxCollectionHirachy.Controls.Add(this.treeviewCollectionHirachies);
            this.groupboxCollectionHirachy.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupboxCollectionHirachy.Location = new System.Drawing.Point(15, 254);
            this.groupboxCollectionHirachy.Name = "groupboxCollectionHirachy";
            this.groupboxCollectionHirachy.Size = new System.Drawing.Size(231, 287);
            this.groupboxCollectionHirachy.TabIndex = 18;
            this.groupboxCollectionHirachy.TabStop = false;
            this.groupboxCollectionHirachy.Text = "Collection Hierarchy Under     ";
            // 
            // labelCollectionHierarchy
            // 
            this.labelCollectionHierarchy.AutoSize = true;
            this.labelCollectionHierarchy.Location = new System.Drawing.Point(9, 15);
            this.labelCollectionHierarchy.Name = "labelCollectionHierarchy";
            this.labelCollectionHierarchy.Size = new System.Drawing.Size(163, 16);
            this.labelCollectionHierarchy.TabIndex = 11;
            this.labelCollectionHierarchy.Text = "the Target Root Collection";
            // 
            // buttonCollectionHirachyACLAssign
            // 
            this.buttonCollectionHirachyACLAssign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCollectionHirachyACLAssign.Image = ((System.Drawing.Image)(resources.GetObject("buttonCollectionHirachyACLAssign.Image")));
            this.buttonCollectionHirachyACLAssign.Location = new System.Drawing.Point(164, 249);
            this.buttonCollectionHirachyACLAssign.Name = "buttonCollectionHirachyACLAssign";
            this.buttonCollectionHirachyACLAssign.Size = new System.Drawing.Size(44, 23);
            this.buttonCollectionHirachyACLAssign.TabIndex = 10;
            this.buttonCollectionHirachyACLAssign.UseVisualStyleBackColor = true;
            this.buttonCollectionHirachyACLAssign.Click += new System.EventHandler(this.buttonCollectionHirachyACLAssign_Click);
            // 
            // buttonColHirachyRemove
            // 
            this.buttonColHirachyRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonColHirachyRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonColHirachyRemove.Image")));
            this.buttonColHirachyRemove.Location = new System.Drawing.Point(63, 249);
            this.buttonColHirachyRemove.Name = "buttonColHirachyRemove";
            this.buttonColHirachyRemove.Size = new System.Drawing.Size(40, 23);
            this.buttonColHirachyRemove.TabIndex = 9;
            this.buttonColHirachyRemove.UseVisualStyleBackColor = true;
            this.buttonColHirachyRemove.Click += new System.EventHandler(this.buttonColHirachyRemove_Click);
            // 
            // buttonColHirachyEdit
            // 
            this.buttonColHirachyEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonColHirachyEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonColHirachyEdit.Image")));
            this.buttonColHirachyEdit.Location = new System.Drawing.Point(108, 249);
            this.buttonColHirachyEdit.Name = "buttonColHirachyEdit";
            this.buttonColHirachyEdit.Size = new System.Drawing.Size(40, 23);
            this.buttonColHirachyEdit.TabIndex = 8;
            this.buttonColHirachyEdit.UseVisualStyleBackColor = true;
            this.buttonColHirachyEdit.Click += new System.EventHandler(this.buttonColHirachyEdit_Click);
            // 
            // buttonColHirachyAdd
            // 
            this.buttonColHirachyAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonColHirachyAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonColHirachyAdd.Image")));
            this.buttonColHirachyAdd.Location = new System.Drawing.Point(18, 249);
            this.buttonColHirachyAdd.Name = "buttonColHirachyAdd";
            this.buttonColHirachyAdd.Size = new System.Drawing.Size(40, 23);
            this.buttonColHirachyAdd.TabIndex = 6;
            this.buttonColHirachyAdd.UseVisualStyleBackColor = true;
            this.buttonColHirachyAdd.Click += new System.EventHandler(this.buttonColHirachyAdd_Click);
            // 
            // treeviewCollectionHirachies
            // 
            this.treeviewCollectionHirachies.CheckBoxes = true;
            this.treeviewCollectionHirachies.FullRowSelect = true;
            this.treeviewCollectionHirachies.HideSelection = false;
            this.treeviewCollectionHirachies.Location = new System.Drawing.Point(18, 41);
            this.treeviewCollectionHirachies.Name = "treeviewCollectionHirachies";
            treeNode1.ForeColor = System.Drawing.Color.Blue;
            treeNode1.Name = "NodeRoot";
            treeNode1.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode1.Text = "Target Root Collection";
            this.treeviewCollectionHirachies.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeviewCollectionHirachies.ShowRootLines = false;
            this.treeviewCollectionHirachies.Size = new System.Drawing.Size(190, 193);
            this.treeviewCollectionHirachies.TabIndex = 0;
            this.treeviewCollectionHirachies.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeviewCollectionHirachies_AfterSelect);
            this.treeviewCollectionHirachies.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeviewCollectionHirachies_BeforeCheck);
            // 
            // groupboxDocumentTitle
            // 
            this.groupboxDocumentTitle.Controls.Add(this.labelDT);
            this.groupboxDocumentTitle.Controls.Add(this.btnDTRemove);
            this.groupboxDocumentTitle.Controls.Add(this.btnDTEdit);
            this.groupboxDocumentTitle.Controls.Add(this.btnDTAdd);
            this.groupboxDocumentTitle.Controls.Add(this.datagridviewDocumentTitle);
            this.groupboxDocumentTitle.Controls.Add(this.textboxDocumentTitle);
            this.groupboxDocumentTitle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupboxDocumentTitle.Location = new System.Drawing.Point(15, 16);
            this.groupboxDocumentTitle.Name = "groupboxDocumentTitle";
            this.groupboxDocumentTitle.Size = new System.Drawing.Size(231, 228);
            this.groupboxDocumentTitle.TabIndex = 17;
            this.groupboxDocumentTitle.TabStop = false;
            this.groupboxDocumentTitle.Text = "Fields in Document Title:";
            // 
            // labelDT
            // 
            this.labelDT.AutoSize = true;
            this.labelDT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDT.Location = new System.Drawing.Point(16, 175);
            this.labelDT.Name = "labelDT";
            this.labelDT.Size = new System.Drawing.Size(146, 16);
            this.labelDT.TabIndex = 9;
            this.labelDT.Text = "Document Title Pattern:";
            // 
            // btnDTRemove
            // 
            this.btnDTRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDTRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnDTRemove.Image")));
            this.btnDTRemove.Location = new System.Drawing.Point(172, 100);
            this.btnDTRemove.Name = "btnDTRemove";
            this.btnDTRemove.Size = new System.Drawing.Size(44, 23);
            this.btnDTRemove.TabIndex = 8;
            this.btnDTRemove.UseVisualStyleBackColor = true;
            this.btnDTRemove.Click += new System.EventHandler(this.btnDTRemove_Click);
            // 
            // btnDTEdit
            // 
            this.btnDTEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDTEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnDTEdit.Image")));
            this.btnDTEdit.Location = new System.Drawing.Point(172, 133);
            this.btnDTEdit.Name = "btnDTEdit";
            this.btnDTEdit.Size = new System.Drawing.Size(44, 23);
            this.btnDTEdit.TabIndex = 7;
            this.btnDTEdit.UseVisualStyleBackColor = true;
            this.btnDTEdit.Click += new System.EventHandler(this.btnDTEdit_Click);
            // 
            // btnDTAdd
            // 
            this.btnDTAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDTAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnDTAdd.Image")));
            this.btnDTAdd.Location = new System.Drawing.Point(172, 67);
            this.btnDTAdd.Name = "btnDTAdd";
            this.btnDTAdd.Size = new System.Drawing.Size(44, 23);
            this.btnDTAdd.TabIndex = 5;
            this.btnDTAdd.UseVisualStyleBackColor = true;
            this.btnDTAdd.Click += new System.EventHandler(this.btnDTAdd_Click);
            // 
            // datagridviewDocumentTitle
            // 
            this.datagridviewDocumentTitle.AllowUserToAddRows = false;
            this.datagridviewDocumentTitle.AllowUserToDeleteRows = false;
            this.datagridviewDocumentTitle.AllowUserToResizeColumns = false;
            this.datagridviewDocumentTitle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridviewDocumentTitle.BackgroundColor = System.Drawing.SystemColors.Window;
            this.datagridviewDocumentTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridviewDocumentTitle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.datagridviewDocumentTitle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridviewDocumentTitle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnIndexFieldDT});
            this.datagridviewDocumentTitle.Location = new System.Drawing.Point(16, 26);
            this.datagridviewDocumentTitle.MultiSelect = false;
            this.datagridviewDocumentTitle.Name = "datagridviewDocumentTitle";
            this.datagridviewDocumentTitle.ReadOnly = true;
            this.datagridviewDocumentTitle.RowHeadersVisible = false;
            this.datagridviewDocumentTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.datagridviewDocumentTitle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridviewDocumentTitle.Size = new System.Drawing.Size(148, 142);
            this.datagridviewDocumentTitle.TabIndex = 4;
            this.datagridviewDocumentTitle.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewDocumentTitle_CellContentDoubleClick);
            this.datagridviewDocumentTitle.SelectionChanged += new System.EventHandler(this.datagridviewDocumentTitle_SelectionChanged);
            // 
            // columnIndexFieldDT
            // 
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnIndexFieldDT.DefaultCellStyle = dataGridViewCellStyle16;
            this.columnIndexFieldDT.HeaderText = "Field Names";
            this.columnIndexFieldDT.Name = "columnIndexFieldDT";
            this.columnIndexFieldDT.ReadOnly = true;
            this.columnIndexFieldDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // textboxDocumentTitle
            // 
            this.textboxDocumentTitle.BackColor = System.Drawing.SystemColors.Info;
            this.textboxDocumentTitle.Location = new System.Drawing.Point(16, 193);
            this.textboxDocumentTitle.Name = "textboxDocumentTitle";
            this.textboxDocumentTitle.ReadOnly = true;
            this.textboxDocumentTitle.Size = new System.Drawing.Size(198, 22);
            this.textboxDocumentTitle.TabIndex = 2;
            // 
            // tabpageDSSchema
            // 
            this.tabpageDSSchema.Controls.Add(this.buttonGenerateSchema);
            this.tabpageDSSchema.Controls.Add(this.groupboxSchemaModification);
            this.tabpageDSSchema.Location = new System.Drawing.Point(4, 25);
            this.tabpageDSSchema.Name = "tabpageDSSchema";
            this.tabpageDSSchema.Size = new System.Drawing.Size(784, 612);
            this.tabpageDSSchema.TabIndex = 2;
            this.tabpageDSSchema.Text = "     Docushare Schema Modification     ";
            this.tabpageDSSchema.UseVisualStyleBackColor = true;
            // 
            // buttonGenerateSchema
            // 
            this.buttonGenerateSchema.Location = new System.Drawing.Point(242, 558);
            this.buttonGenerateSchema.Name = "buttonGenerateSchema";
            this.buttonGenerateSchema.Size = new System.Drawing.Size(281, 40);
            this.buttonGenerateSchema.TabIndex = 20;
            this.buttonGenerateSchema.Text = "Generate Docushare Schema File";
            this.buttonGenerateSchema.UseVisualStyleBackColor = true;
            this.buttonGenerateSchema.Click += new System.EventHandler(this.buttonGenerateSchema_Click);
            // 
            // groupboxSchemaModification
            // 
            this.groupboxSchemaModification.Controls.Add(this.buttonDSPropRemove);
            this.groupboxSchemaModification.Controls.Add(this.buttonDSPropEdit);
            this.groupboxSchemaModification.Controls.Add(this.buttonDSPropAdd);
            this.groupboxSchemaModification.Controls.Add(this.labelDSCProperties);
            this.groupboxSchemaModification.Controls.Add(this.datagridviewSchemaModification);
            this.groupboxSchemaModification.Controls.Add(this.textboxNewDSClassName);
            this.groupboxSchemaModification.Controls.Add(this.checkboxNewDSClass);
            this.groupboxSchemaModification.Controls.Add(this.comboboxDSCName);
            this.groupboxSchemaModification.Controls.Add(this.labelDSCName);
            this.groupboxSchemaModification.Controls.Add(this.labelSchema);
            this.groupboxSchemaModification.Controls.Add(this.buttonOpenSchema);
            this.groupboxSchemaModification.Controls.Add(this.textboxOpenSchema);
            this.groupboxSchemaModification.Location = new System.Drawing.Point(24, 20);
            this.groupboxSchemaModification.Name = "groupboxSchemaModification";
            this.groupboxSchemaModification.Size = new System.Drawing.Size(739, 520);
            this.groupboxSchemaModification.TabIndex = 0;
            this.groupboxSchemaModification.TabStop = false;
            this.groupboxSchemaModification.Text = "Docushare Classes Schema Modification:";
            // 
            // buttonDSPropRemove
            // 
            this.buttonDSPropRemove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDSPropRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonDSPropRemove.Image")));
            this.buttonDSPropRemove.Location = new System.Drawing.Point(322, 486);
            this.buttonDSPropRemove.Name = "buttonDSPropRemove";
            this.buttonDSPropRemove.Size = new System.Drawing.Size(63, 23);
            this.buttonDSPropRemove.TabIndex = 56;
            this.buttonDSPropRemove.UseVisualStyleBackColor = true;
            // 
            // buttonDSPropEdit
            // 
            this.buttonDSPropEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDSPropEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonDSPropEdit.Image")));
            this.buttonDSPropEdit.Location = new System.Drawing.Point(516, 486);
            this.buttonDSPropEdit.Name = "buttonDSPropEdit";
            this.buttonDSPropEdit.Size = new System.Drawing.Size(63, 23);
            this.buttonDSPropEdit.TabIndex = 55;
            this.buttonDSPropEdit.UseVisualStyleBackColor = true;
            // 
            // buttonDSPropAdd
            // 
            this.buttonDSPropAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDSPropAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonDSPropAdd.Image")));
            this.buttonDSPropAdd.Location = new System.Drawing.Point(128, 486);
            this.buttonDSPropAdd.Name = "buttonDSPropAdd";
            this.buttonDSPropAdd.Size = new System.Drawing.Size(63, 23);
            this.buttonDSPropAdd.TabIndex = 54;
            this.buttonDSPropAdd.UseVisualStyleBackColor = true;
            // 
            // labelDSCProperties
            // 
            this.labelDSCProperties.AutoSize = true;
            this.labelDSCProperties.Location = new System.Drawing.Point(22, 73);
            this.labelDSCProperties.Name = "labelDSCProperties";
            this.labelDSCProperties.Size = new System.Drawing.Size(223, 16);
            this.labelDSCProperties.TabIndex = 53;
            this.labelDSCProperties.Text = "Docushare Class Properties Editing:";
            // 
            // datagridviewSchemaModification
            // 
            this.datagridviewSchemaModification.AllowUserToAddRows = false;
            this.datagridviewSchemaModification.AllowUserToDeleteRows = false;
            this.datagridviewSchemaModification.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.datagridviewSchemaModification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridviewSchemaModification.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.datagridviewSchemaModification.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridviewSchemaModification.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnDSPropName,
            this.columnLabel,
            this.columnDSType,
            this.columnRequired,
            this.columnBasic,
            this.columnReadOnly,
            this.columnSearch,
            this.columnVisible,
            this.columnAdvanced});
            this.datagridviewSchemaModification.Location = new System.Drawing.Point(23, 107);
            this.datagridviewSchemaModification.MultiSelect = false;
            this.datagridviewSchemaModification.Name = "datagridviewSchemaModification";
            this.datagridviewSchemaModification.RowHeadersVisible = false;
            this.datagridviewSchemaModification.RowTemplate.Height = 44;
            this.datagridviewSchemaModification.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridviewSchemaModification.Size = new System.Drawing.Size(692, 368);
            this.datagridviewSchemaModification.TabIndex = 52;
            // 
            // columnDSPropName
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnDSPropName.DefaultCellStyle = dataGridViewCellStyle18;
            this.columnDSPropName.HeaderText = "Name";
            this.columnDSPropName.Name = "columnDSPropName";
            this.columnDSPropName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnLabel
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnLabel.DefaultCellStyle = dataGridViewCellStyle19;
            this.columnLabel.HeaderText = "Label";
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnLabel.Width = 95;
            // 
            // columnDSType
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnDSType.DefaultCellStyle = dataGridViewCellStyle20;
            this.columnDSType.HeaderText = "DS Type";
            this.columnDSType.Name = "columnDSType";
            this.columnDSType.Width = 90;
            // 
            // columnRequired
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnRequired.DefaultCellStyle = dataGridViewCellStyle21;
            this.columnRequired.HeaderText = "Required";
            this.columnRequired.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.columnRequired.Name = "columnRequired";
            this.columnRequired.Width = 80;
            // 
            // columnBasic
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnBasic.DefaultCellStyle = dataGridViewCellStyle22;
            this.columnBasic.HeaderText = "Basic Id";
            this.columnBasic.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.columnBasic.Name = "columnBasic";
            this.columnBasic.Width = 80;
            // 
            // columnReadOnly
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnReadOnly.DefaultCellStyle = dataGridViewCellStyle23;
            this.columnReadOnly.HeaderText = "Read Only";
            this.columnReadOnly.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.columnReadOnly.Name = "columnReadOnly";
            this.columnReadOnly.Width = 80;
            // 
            // columnSearch
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnSearch.DefaultCellStyle = dataGridViewCellStyle24;
            this.columnSearch.HeaderText = "Searchable";
            this.columnSearch.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.columnSearch.Name = "columnSearch";
            this.columnSearch.Width = 80;
            // 
            // columnVisible
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnVisible.DefaultCellStyle = dataGridViewCellStyle25;
            this.columnVisible.HeaderText = "Visible";
            this.columnVisible.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.columnVisible.Name = "columnVisible";
            this.columnVisible.Width = 80;
            // 
            // columnAdvanced
            // 
            this.columnAdvanced.HeaderText = "Advanced";
            this.columnAdvanced.Name = "columnAdvanced";
            // 
            // textboxNewDSClassName
            // 
            this.textboxNewDSClassName.Location = new System.Drawing.Point(602, 60);
            this.textboxNewDSClassName.Name = "textboxNewDSClassName";
            this.textboxNewDSClassName.Size = new System.Drawing.Size(113, 22);
            this.textboxNewDSClassName.TabIndex = 51;
            // 
            // checkboxNewDSClass
            // 
            this.checkboxNewDSClass.AutoSize = true;
            this.checkboxNewDSClass.Location = new System.Drawing.Point(517, 60);
            this.checkboxNewDSClass.Name = "checkboxNewDSClass";
            this.checkboxNewDSClass.Size = new System.Drawing.Size(104, 20);
            this.checkboxNewDSClass.TabIndex = 50;
            this.checkboxNewDSClass.Text = "Create Class";
            this.checkboxNewDSClass.UseVisualStyleBackColor = true;
            this.checkboxNewDSClass.CheckedChanged += new System.EventHandler(this.checkboxNewDSClass_CheckedChanged);
            // 
            // comboboxDSCName
            // 
            this.comboboxDSCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxDSCName.FormattingEnabled = true;
            this.comboboxDSCName.Location = new System.Drawing.Point(602, 24);
            this.comboboxDSCName.Name = "comboboxDSCName";
            this.comboboxDSCName.Size = new System.Drawing.Size(113, 24);
            this.comboboxDSCName.TabIndex = 49;
            // 
            // labelDSCName
            // 
            this.labelDSCName.AutoSize = true;
            this.labelDSCName.Location = new System.Drawing.Point(514, 27);
            this.labelDSCName.Name = "labelDSCName";
            this.labelDSCName.Size = new System.Drawing.Size(107, 16);
            this.labelDSCName.TabIndex = 48;
            this.labelDSCName.Text = "DS Class Name:";
            // 
            // labelSchema
            // 
            this.labelSchema.AutoSize = true;
            this.labelSchema.Location = new System.Drawing.Point(22, 34);
            this.labelSchema.Name = "labelSchema";
            this.labelSchema.Size = new System.Drawing.Size(61, 16);
            this.labelSchema.TabIndex = 47;
            this.labelSchema.Text = "Schema:";
            // 
            // buttonOpenSchema
            // 
            this.buttonOpenSchema.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonOpenSchema.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenSchema.Image")));
            this.buttonOpenSchema.Location = new System.Drawing.Point(454, 29);
            this.buttonOpenSchema.Name = "buttonOpenSchema";
            this.buttonOpenSchema.Size = new System.Drawing.Size(40, 23);
            this.buttonOpenSchema.TabIndex = 46;
            this.buttonOpenSchema.UseVisualStyleBackColor = true;
            this.buttonOpenSchema.Click += new System.EventHandler(this.buttonOpenSchema_Click);
            // 
            // textboxOpenSchema
            // 
            this.textboxOpenSchema.BackColor = System.Drawing.SystemColors.Info;
            this.textboxOpenSchema.Location = new System.Drawing.Point(73, 31);
            this.textboxOpenSchema.Name = "textboxOpenSchema";
            this.textboxOpenSchema.ReadOnly = true;
            this.textboxOpenSchema.Size = new System.Drawing.Size(371, 22);
            this.textboxOpenSchema.TabIndex = 45;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Field Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.ToolTipText = "Index Field Name";
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "Docushare Property";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ToolTipText = "DocuShare Property Type";
            this.dataGridViewComboBoxColumn1.Width = 65;
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.HeaderText = "Searchable";
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.Width = 70;
            // 
            // dataGridViewDisableCheckBoxColumn2
            // 
            this.dataGridViewDisableCheckBoxColumn2.HeaderText = "Use in SxS View";
            this.dataGridViewDisableCheckBoxColumn2.Name = "dataGridViewDisableCheckBoxColumn2";
            this.dataGridViewDisableCheckBoxColumn2.Width = 80;
            // 
            // dataGridViewDisableCheckBoxColumn3
            // 
            this.dataGridViewDisableCheckBoxColumn3.HeaderText = "Use in SxS Edit";
            this.dataGridViewDisableCheckBoxColumn3.Name = "dataGridViewDisableCheckBoxColumn3";
            this.dataGridViewDisableCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDisableCheckBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(760, 11);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(54, 23);
            this.btnAbout.TabIndex = 1;
            this.btnAbout.Text = "About..";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // CIMConfigurationToolMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 679);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.tabControlMappingPageSTIA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CIMConfigurationToolMainForm";
            this.Text = "Docushare Content Intake Manager Configuration Tool";
            this.tabControlMappingPageSTIA.ResumeLayout(false);
            this.tabpagePropertyMappingAndQuickSearchUI.ResumeLayout(false);
            this.tabpagePropertyMappingAndQuickSearchUI.PerformLayout();
            this.groupboxTranform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.groupboxCSVTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewCSVField)).EndInit();
            this.tabpageACL.ResumeLayout(false);
            this.groupboxACLConfiguration.ResumeLayout(false);
            this.groupboxACLHolderList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewACLPlaceHolderList)).EndInit();
            this.groupboxUserAndGroup.ResumeLayout(false);
            this.groupboxUserAndGroup.PerformLayout();
            this.panelACL.ResumeLayout(false);
            this.panelACL.PerformLayout();
            this.groupboxPermissionMode.ResumeLayout(false);
            this.groupboxPermissionMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUGMemberPermissions)).EndInit();
            this.groupboxCollectionHirachy.ResumeLayout(false);
            this.groupboxCollectionHirachy.PerformLayout();
            this.groupboxDocumentTitle.ResumeLayout(false);
            this.groupboxDocumentTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewDocumentTitle)).EndInit();
            this.tabpageDSSchema.ResumeLayout(false);
            this.groupboxSchemaModification.ResumeLayout(false);
            this.groupboxSchemaModification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewSchemaModification)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
