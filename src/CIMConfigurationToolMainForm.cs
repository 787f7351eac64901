/*
 * Holds the main form's state, the XML element and attribute names it works with, and small
 * helpers shared by its grids and tree. The constructor builds the designer controls first, then
 * fills the readonly strings and the two parallel type arrays, and gives three grid columns new
 * header cells that carry the designer's header text. Last, it sets button states from the three
 * opened flags, which are all still false at that point. SetRelatedUIControlState reads the
 * current selections in the mapping, title, tree and ACL grids, so its result holds only for the
 * selections present when it is called. ReListUGDataGridViewContent fills the member permissions
 * grid from the static placeholder list in Program, and CheckIfUserOrGroupAlreadyExistingInDGV
 * searches the principal column of that same grid.
 */
#region using


using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using System.IO;
using System.Drawing;
using System.Windows.Forms;
#endregion




namespace CIMConfigurationTool
{
    public partial class CIMConfigurationToolMainForm : Form
    {
        #region Global Variants
        /// <summary>
        /// These public flags say whether a CSV, schema or user/group file is open. Being fields,
        /// they start as false, so the constructor's call to SetRelatedUIControlState disables
        /// every button that depends on them.
        /// </summary>
        public bool bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened;
        string stringCSVTemplateFileName;
        string strToolName;	//	Create the tool name string
        string strUserNameInReg;
        readonly string strReservedFileName;
        readonly string strReservedComments;
        string strDefaultComments;
        string strMappedComments;
        /// <summary>
        /// This holds only a comma, in the char array form that String.Split takes.
        /// </summary>
        char[] splitter;	//	to spilt item values
        string strStar, strSpace;	//	about mapping to *, space;
        string strTrueValueString;	//	true to DSX

        readonly string strAddDocumentTitleField, strEditDocumentTitleField, strAddCollectionLevel, strEditCollectionLevel;
        int iSelectedDSClassNameCombo;	//	0: DSDocument 1: DSClone 2: AddNewCombo 
        Font listViewFont;
        ArrayList arrayListDSDocumentAndCloneClassProperties;	//	arrayList store all of DSDocument & DSClonedDocument's existing properties.
        ArrayList arrayListDocushareClassProperties;
        string strSplitter;
        // Variants for csv mapping
        string[] strDGVSubCollectionThirdColumnComboValues;	//	property value mapping
        string strPrev, strPost, strUnderScore,
        strForwardSlash, strExt, strTextDocumentFullQualifiedPath, strInPath;	//	for file path string formatting processing
        bool[] intColumnMapToDSTitleArray;	//	index of csv fields, which are used as document title
        string strDocumentPathSelected;
        string[] stringArrayDocumentPathSelected;
        string strStaticText;
        bool boolBtnPreviewClicked;
        string stringGlobalDocumentTypeValue;
        string[,] strArrayTypeToDSObj;
        readonly string[] strarrayObjectType,	//	Docushare Object type list, for Exclusion
            strarrayDSPropertyType;	//	Docushare property type list
        /// <summary>
        /// This has the same length and order as strarrayDSPropertyType.
        /// GetDSProptyTypeDefinitionString pairs the two arrays by index, so a code added here
        /// needs its name added at the same position there.
        /// </summary>
        readonly int[] intarrayDSPropertyType;

        /// <summary>
        /// The constructor creates both collection hierarchy lists empty.
        /// </summary>
        ArrayList arrayColHirachiesNodeName,
            arrayColHirachiesNodeACL;
        // For User/Group
        ArrayList arrayBoolUsersEnabled,
            arrayBoolGroupsEnabled;
        #endregion




        #region Constant Variants
        /// <summary>
        /// These are XML attribute and element names. XML matching is case sensitive, so capitals
        /// such as those in Language and StringID must stay exactly as written.
        /// </summary>
        readonly string strAttributeType = @"type";
        readonly string strAttributeName = @"name";
        readonly string strAttributeClassName = @"classname";
        readonly string strAttributeLanguage = @"Language";
        readonly string strAttributeLanguageID = @"StringID";
        /// <summary>
        /// The useCSVField attribute takes these lowercase strings, not the capitalised True and
        /// False used by the schema constants below.
        /// </summary>
        readonly string strAttributeUseCSVFieldTure = @"true";
        readonly string strAttributeUseCSVFieldFalse = @"false";
        /// <summary>
        /// This separates collection levels; strBaseCollection below both starts and ends with it.
        /// </summary>
        readonly string strCollectionLevelSeperator = @"/";
        readonly string dsobjects = "dsobjects";
        readonly string schemaroot = "DSSchema";
        readonly string schemaclass = "Class";
        readonly string schemaclasslabel = "ClassLabel";
        readonly string schemaprop = "Property";
        readonly string schemaproplabel = "PropertyLabel";
        /// <summary>
        /// The schema has two spellings for each boolean: the words True and False, and the numbers
        /// -1 for true and 0 for false.
        /// </summary>
        readonly string schemaproptrue = "True";
        readonly string schemapropfalse = "False";
        readonly string schemaproptruevalue = "-1";
        readonly string schemapropfalsevalue = "0";
        /// <summary>
        /// The RootType name goes with the value "1" in schemaclassrootversionvalue.
        /// </summary>
        readonly string schemaclassrootversionname = "RootType";
        readonly string schemaclassrootversionvalue = "1";
        readonly string schemaclass_classname = "ClassName";
        readonly string schemaclass_baseclassname = "BaseClassName";
        readonly string schemaclass_clonefrom = "CloneFrom";
        /// <summary>
        /// schemamenu and schemamenunode hold the same text, so changing one without the other
        /// makes them name different nodes.
        /// </summary>
        readonly string schemamenu = "AdditionalMimeTypes";
        readonly string schemamenunameattribute = "File Name Extension";
        readonly string schemamenulabel = "AdditionalMimeTypesLable";
        /// <summary>
        /// Looked up through the parallel type arrays in the constructor, code 9 sits at index 5,
        /// which is the Menu type name.
        /// </summary>
        readonly string dspropertytype = "9";
        readonly string schemamenunode = "AdditionalMimeTypes";
        readonly string stringmenu = "Menu";
        readonly string csvTransformationRoot = @"TransformationRoot";
        readonly string csvTransform = @"Transform";
        readonly string csvDocument = @"Document";
        readonly string csvFieldList = @"FieldList";
        readonly string csvField = @"Field";
        readonly string dsProperty = @"Property";
        readonly string collectionHierachy = @"CollectionHierarchy";
        readonly string collectionTitle = @"CollectionTitle";
        readonly string documentTitle = @"DocumentTitle";
        readonly string titleSection = @"TitleSection";
        readonly string useCSVField = @"useCSVField";

        /// <summary>
        /// This is the XML entity for a double quote character.
        /// </summary>
        readonly string quoteEntity = "&quot;";
        readonly string propertyToACLTemplate = @"PropertyToACLTemplate";
        readonly string dsProp = @"prop";
        readonly string dsPropItem = @"item";
        readonly string strAttributeValue = @"value";
        readonly string strAttributeACLTemplate = @"ACLTemplate";
        readonly string csvACLTemplate = @"ACLTemplate";
        readonly string csvACLGroups = @"groups";
        readonly string csvACLGroupsAttributeServerID = @"serverID";
        /// <summary>
        /// Unlike its neighbours this is not readonly, so its value can change while the form runs.
        /// </summary>
        string stringServerIDPersistent;
        readonly string csvACLGroup = @"group";
        readonly string csvACLGroupsAttributeName = @"name";
        readonly string csvACLEntry = @"entry";
        readonly string csvPrincipal = @"principal";
        readonly string csvSearchable = @"searchable";
        readonly string csvReadProperties = @"read_properties";
        readonly string csvReadContent = @"read_content";
        readonly string csvReadHistory = @"read_history";
        readonly string csvWriteProperties = @"write_properties";
        readonly string csvWriteContent = @"write_content";
        /// <summary>
        /// The XML name stored here is "manager", not "manage".
        /// </summary>
        readonly string csvManage = @"manager";
        readonly string csvACLMapping = @"ACLMapping";
        readonly string csvCollection = @"Collection";
        readonly string csvCollectionLevel = @"level";
        readonly string csvCollectionACLPlaceHolder = @"ACLPlaceHolder";

        // Xml file scheme configurator, .is Docushare file extension name.
        readonly string is_imagestore = "imagestore";
        readonly string is_description = "description";
        readonly string is_descriptiontool = "tool";
        readonly string is_descriptionauthor = "author";
        readonly string is_descriptioncreated = "created";
        readonly string is_pages = "pages";
        readonly string is_page = "page";
        readonly string is_pagename = "name";
        readonly string is_searchpage = "search";
        readonly string is_docviewerpage = "docviewer";
        readonly string is_doceditorpage = "doceditor";
        readonly string is_classes = "classes";
        readonly string is_class = "class";
        readonly string is_classname = "name";
        readonly string is_properties = "properties";
        readonly string is_property = "property";
        readonly string is_propertyname = "name";

        /// <summary>
        /// A leading "//" matches the path at any depth, not only from the document root. It
        /// selects the class elements of the pages in the quick search UI file.
        /// </summary>
        readonly string strXPathClass = @"//" + "pages/" + "page/" + "classes/" + "class";
        /// <summary>
        /// This selects the Document elements of the transformation file.
        /// </summary>
        readonly string strXPathDocument = @"//" + "TransformationRoot/" + "Transform/" + "Document";
        /// <summary>
        /// This selects the ACLTemplate element of the transformation file. strXPathACLGroups is
        /// this same path with "/groups" added, so the two must be edited together.
        /// </summary>
        readonly string strXPathACLTemplate = @"//" + "TransformationRoot/" + "ACLTemplate";
        /// <summary>
        /// This selects every groups child of the element that strXPathACLTemplate selects, so it
        /// can return several nodes or none.
        /// </summary>
        readonly string strXPathACLGroups = @"//" + "TransformationRoot/" + "ACLTemplate" + "/" + "groups";

        /// <summary>
        /// This is the full XML declaration line with UTF-8 encoding.
        /// </summary>
        readonly string strXmlVersion = @"<?xml version=""1.0"" encoding=""utf-8""?>";
        readonly string strXmlEncoding = @"===";//	to be replaced with <?xml version="1.0" encoding="utf-8"?>
        /// <summary>
        /// strdoctype opens an internal DTD subset for a TransformationRoot document and
        /// strmyddoctype closes it, so any declarations must go between the two.
        /// </summary>
        readonly string strdoctype = "<!DOCTYPE " + "TransformationRoot" + " [";
        readonly string strmyddoctype = "]>";
        /// <summary>
        /// This base collection path starts and ends with the level separator.
        /// </summary>
        readonly string strBaseCollection = "/XDocs/";
        #endregion




        #region Global Arrays
        /// <summary>
        /// These built-in property names are readonly, which fixes only the array reference; the
        /// elements could still be overwritten.
        /// </summary>
        readonly string[] strArrayDefaultPropName = {"CSVFilePath", "DocumentTitle", "ACE", "OCR", "Deleted", "Keywords",
        "Collections", "Coverage", "DateTimeDue", "Rating", "RatingCount", "Format", "PropertiesParent", "ToolQuery", "HighlightRegions",
        "SecurityPolicyTransient", "SecurityPolicyViewState", "Class", "DSDocument",
        "dcTitle", "dcType", "dcDescription", "dcCreator", "dcSubject", "dcPublisher", "dcContributor", "dcFormat", "dcIdentifier"};
        readonly string[] strArrayDefaultPropValue = {@"pathstr", "DocumentTitle", "DSACE", "DSOCR", "DSLong", "Keywords",
        "DSCollection", "DSLong", "DSDateTime", "DSFloat", "DSLong", "DSFormat", "", "", "DSHighlightRegion", "DSString", "DSString",
        "string", "string", "string", "string", "string", "string", "string", "string", "string"};
        /// <summary>
        /// This public list and the 3-bit mode flag can be read and set from outside the form.
        /// </summary>
        public ArrayList arrayListACLElement;
        public bool bIsACLEntryMode3Bit;
        #endregion




        #region Controls
        /// <summary>
        /// Dispose frees this designer container when the form is disposed.
        /// </summary>
        private IContainer components;
        private TabControl tabControlMappingPageSTIA;
        private TabPage tabpagePropertyMappingAndQuickSearchUI;
        private TabPage tabpageACL;
        private TabPage tabpageDSSchema;
        private ComboBox comboboxDSClassName;
        private Label labelDSClassName;
        private Label labelDSSchema;
        private Button buttonDSSchema;
        private TextBox textboxDSSchema;
        private Label labelCSFFile;
        private Button buttonCSVFile;
        private TextBox textboxCSVFile;
        private GroupBox groupboxCSVTemplate;
        private Button btnSave;
        private Button btnDelete;
        private Button btnAdd;
        private GroupBox groupboxTranform;
        private Button buttonClearRight;
        private Button buttonLeftToRight;
        private Button buttonGenerateQuickSearchUI;
        private DataGridView dataGridViewMap;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn2;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn3;
        private GroupBox groupboxDocumentTitle;
        private Button btnDTEdit;
        private Button btnDTAdd;
        private DataGridView datagridviewDocumentTitle;
        private TextBox textboxDocumentTitle;
        private Button buttonGenerateTransformation;
        private GroupBox groupboxCollectionHirachy;
        private TreeView treeviewCollectionHirachies;
        private GroupBox groupboxACLConfiguration;
        private RadioButton radioBtnSixBit;
        private RadioButton radiobtnThreeBit;
        private GroupBox groupboxUserAndGroup;
        private TextBox textboxUserAndGroup;
        private Button btnUGOpen;
        private GroupBox groupboxPermissionMode;
        private Panel panelACL;
        private DataGridView dataGridViewUGMemberPermissions;
        private CheckBox checkboxInherit;
        private Label labelMapping;
        private Label labelRemoveMapping;
        private Button buttonACLRemove;
        private Button buttonACLAdd;
        private Button buttonColHirachyAdd;
        private Button buttonColHirachyEdit;
        private Button btnDTRemove;
        private Button buttonColHirachyRemove;
        private Label labelDT;
        private DataGridView datagridviewCSVField;
        private GroupBox groupboxACLHolderList;
        private DataGridView dataGridViewACLPlaceHolderList;
        private Button buttonACLHolderAdd;
        private Button buttonACLHolderEdit;
        private Button buttonCollectionHirachyACLAssign;
        private GroupBox groupboxSchemaModification;
        private Label labelDSCProperties;
        private DataGridView datagridviewSchemaModification;
        private TextBox textboxNewDSClassName;
        private CheckBox checkboxNewDSClass;
        private ComboBox comboboxDSCName;
        private Label labelDSCName;
        private Label labelSchema;
        private Button buttonOpenSchema;
        private TextBox textboxOpenSchema;
        private Button buttonGenerateSchema;
        private Button buttonDSPropRemove;
        private Button buttonDSPropEdit;
        private Button buttonDSPropAdd;
        private Button buttonImportFCRUIFile;
        private DataGridViewTextBoxColumn columnDSPropName;
        private DataGridViewTextBoxColumn columnLabel;
        private DataGridViewComboBoxColumn columnDSType;
        private DataGridViewRadioButtonColumn columnRequired;
        private DataGridViewRadioButtonColumn columnBasic;
        private DataGridViewRadioButtonColumn columnReadOnly;
        private DataGridViewRadioButtonColumn columnSearch;
        private DataGridViewRadioButtonColumn columnVisible;
        private DataGridViewButtonColumn columnAdvanced;
        private DataGridViewTextBoxColumn columnIndexFieldDT;
        private Label labelCollectionHierarchy;
        private Label label1;
        private DataGridViewTextBoxColumn columnACLPlaceHolderItem;
        private DataGridViewTextBoxColumn columnPrincipal;
        private DataGridViewCheckBoxColumn columnSearchable;
        private DataGridViewCheckBoxColumn columnReader;
        private DataGridViewCheckBoxColumn columnWriter;
        private DataGridViewCheckBoxColumn columnReadProperties;
        private DataGridViewCheckBoxColumn columnReadContent;
        private DataGridViewCheckBoxColumn columnReadHistory;
        private DataGridViewCheckBoxColumn columnWriteProperties;
        private DataGridViewCheckBoxColumn columnWriteContent;
        private DataGridViewCheckBoxColumn columnManager;
        private DataGridViewTextBoxColumn columnHiddenUGHandle;
        private Button btnAbout;
        private DataGridViewTextBoxColumn columnFieldName;
        private DataGridViewTextBoxColumn columnComments;
        private DataGridViewTextBoxColumn columnIndexFields;
        private DataGridViewTextBoxColumn columnPropertyName;
        private DataGridViewTextBoxColumn columnType;
        private DataGridViewDisableCheckBoxColumn columnRequire;
        private DataGridViewDisableCheckBoxColumn columnSystem;
        private DataGridViewDisableCheckBoxColumn columnDSPropertyReadOnly;
        private DataGridViewDisableCheckBoxColumn columnUseInSearchPage;
        private DataGridViewDisableCheckBoxColumn columnUseInSBSView;
        private DataGridViewDisableCheckBoxColumn columnUseInSBSEdit;
        private DataGridViewTextBoxColumn columnCustomProperties;
        private DataGridViewDisableButtonColumn columnEditCustomeProperties;
        private DGVColumnHeader dgvColumnHeaderUseInSearchPage;
        private DGVColumnHeader dgvColumnHeaderUseInSXSView;
        private DGVColumnHeader dgvColumnHeaderUseInSXSEdit;
        #endregion




        /// <summary>
        /// InitializeComponent has to run first, because the steps after it read and replace column
        /// header cells that it creates.
        /// </summary>
        public CIMConfigurationToolMainForm()
        {
            InitializeComponent();

            // Readonly fields can be set only in a constructor, so these assignments cannot move
            // into a helper method.
            strReservedFileName = "FileName";
            strReservedComments = "Reserved";
            strDefaultComments = "Not Mapped";
            strMappedComments = "Mapped";
            splitter = new char[] { ',' };
            strStar = "*";
            strSpace = " ";
            strTrueValueString = "true";
            strUnderScore = "_";
            // ProductName comes from the assembly attributes of the program that holds this form.
            strToolName = this.ProductName;
            // This is the logged-on user's name from the environment; nothing is read from a
            // registry here.
            strUserNameInReg = System.Environment.UserName;
            strAddDocumentTitleField = "Add Document Title Field";
            strEditDocumentTitleField = "Edit Document Title Field";
            strAddCollectionLevel = "Add Collection Level";
            strEditCollectionLevel = "Edit Collection Level";

            // A schema_prop type attribute holds the server's type code; the name at the same
            // index is the type shown in the grids.
            strarrayDSPropertyType = new string[] { "Boolean", "Date", "Email", "Float", "Integer", "Menu", "String", "Text", "URL", "BigDecimal", "Long" };
            // Code and name pair up by position, so index 0 gives 4 and Boolean, and index 10
            // gives 14 and Long.
            intarrayDSPropertyType = new int[] { 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };

            // These lists start empty and are filled later as the user works.
            arrayListDSDocumentAndCloneClassProperties = new ArrayList();
            arrayColHirachiesNodeName = new ArrayList();
            arrayColHirachiesNodeACL = new ArrayList();

            // The check-all header cells keep the designer's header texts.
            dgvColumnHeaderUseInSearchPage = new DGVColumnHeader();
            // A new header cell starts without text, so the designer's header text is copied in
            // before the cell replaces the old one.
            dgvColumnHeaderUseInSearchPage.Value = columnUseInSearchPage.HeaderText;
            columnUseInSearchPage.HeaderCell = dgvColumnHeaderUseInSearchPage;
            dgvColumnHeaderUseInSXSView = new DGVColumnHeader();
            dgvColumnHeaderUseInSXSView.Value = columnUseInSBSView.HeaderText;
            columnUseInSBSView.HeaderCell = dgvColumnHeaderUseInSXSView;
            dgvColumnHeaderUseInSXSEdit = new DGVColumnHeader();
            dgvColumnHeaderUseInSXSEdit.Value = columnUseInSBSEdit.HeaderText;
            columnUseInSBSEdit.HeaderCell = dgvColumnHeaderUseInSXSEdit;

            simulateChkBoxNewDSClassAction();
            // Every flag is false here, so the arrow and clear buttons start disabled whatever is
            // selected.
            SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
        }

        /// <summary>
        /// Enables a button only while what its handler indexes without a message of its own is
        /// there. Buttons whose handler shows its own message stay enabled.
        /// </summary>
        private void SetRelatedUIControlState(bool bCSVOpened, bool bSchemaOpened, bool bUserGroupOpened)
        {
            // A mapping row counts as selected only when a schema is open and at least one cell of
            // the grid is selected.
            bool bPropertyRowSelected = bSchemaOpened && dataGridViewMap.SelectedCells.Count > 0;
            // For example, with a CSV open, one CSV field row selected, a schema open and a
            // mapping cell selected, the button is enabled. It is disabled as soon as any one of
            // these is missing.
            buttonLeftToRight.Enabled = bCSVOpened && datagridviewCSVField.SelectedRows.Count > 0 && bPropertyRowSelected;
            buttonClearRight.Enabled = bPropertyRowSelected;

            // Edit and remove on the title grid depend only on a row being selected, not on any
            // file being open.
            bool bTitleRowSelected = datagridviewDocumentTitle.SelectedRows.Count > 0;
            btnDTEdit.Enabled = bTitleRowSelected;
            btnDTRemove.Enabled = bTitleRowSelected;

            TreeNode nodeSelected = treeviewCollectionHirachies.SelectedNode;
            // Root nodes are at level 0, so they can never be edited or removed through these
            // buttons. The selection is null when the tree is empty or nothing is selected.
            bool bLevelSelected = nodeSelected != null && nodeSelected.Level > 0;
            buttonColHirachyEdit.Enabled = bLevelSelected;
            buttonColHirachyRemove.Enabled = bLevelSelected;

            // Removing a placeholder depends only on a row being selected.
            buttonACLRemove.Enabled = dataGridViewACLPlaceHolderList.SelectedRows.Count > 0;
        }

        /// <summary>
        /// This is true for the three-bit permission mode and false when the six-bit button is
        /// checked instead.
        /// </summary>
        private bool IsThreeBitMode()
        {
            return radiobtnThreeBit.Checked;
        }

        /// <summary>
        /// Every node of the tree, root first, depth first.
        /// </summary>
        private List<TreeNode> FlattenDepth(TreeView treeView)
        {
            // Children are pushed in reverse order, so they come off the stack in their original
            // order. Using a stack instead of recursion means a deep tree cannot overflow the call
            // stack.
            List<TreeNode> listNodes = new List<TreeNode>();
            Stack<TreeNode> stackNodes = new Stack<TreeNode>();
            for (int i = treeView.Nodes.Count - 1; i >= 0; i--)
                stackNodes.Push(treeView.Nodes[i]);
            // For example, roots A and B, where A has children A1 and A2, give the order A, A1,
            // A2, B. An empty tree gives an empty list.
            while (stackNodes.Count > 0)
            {
                TreeNode node = stackNodes.Pop();
                listNodes.Add(node);
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                    stackNodes.Push(node.Nodes[i]);
            }
            return listNodes;
        }

        /// <summary>
        /// This rebuilds the title pattern from scratch, in grid row order, each time it is called.
        /// </summary>
        private void AssignDocumentTitlePatternTextBoxData()
        {
            List<string> listTitleFields = new List<string>();
            foreach (DataGridViewRow rowTitle in datagridviewDocumentTitle.Rows)
                listTitleFields.Add(rowTitle.Cells["columnIndexFieldDT"].Value.ToString());
            // For example, title rows Name and Date give Name_Date, a single row gives its value
            // alone, and an empty grid gives an empty string.
            textboxDocumentTitle.Text = string.Join(strUnderScore, listTitleFields.ToArray());
        }

        /// <summary>
        /// Lists the members of the selected permission group with their permissions, in the
        /// grid's column order.
        /// </summary>
        private void ReListUGDataGridViewContent()
        {
            // The grid is cleared first, so it stays empty when no group row, or more than one, is
            // selected.
            dataGridViewUGMemberPermissions.Rows.Clear();
            if (dataGridViewACLPlaceHolderList.SelectedRows.Count != 1)
                return;
            int iSelectedIndex = dataGridViewACLPlaceHolderList.SelectedRows[0].Index;
            // A new group's row is in the grid a moment before its entry is in the list.
            if (iSelectedIndex >= Program.arrayListACLPlaceHolder.Count)
                return;

            // The element lists are parallel and the loop counts on the name list. Every other
            // list must therefore have at least as many entries as the name list, or indexing it
            // throws.
            Program.EachACLPlaceHolderStructure ACLPlaceHolderItem = (Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[iSelectedIndex];
            for (int i = 0; i < ACLPlaceHolderItem.arrayListACLElementName.Count; i++)
            {
                // The cells are filled before the row is added, so no CellValueChanged is raised.
                DataGridViewRow rowMember = new DataGridViewRow();
                // CreateCells fills cells in the grid's column order. The arguments must keep the
                // order principal, searchable, read, write, the five detailed permissions, manage
                // and the hidden handle, or values land in the wrong columns.
                rowMember.CreateCells(dataGridViewUGMemberPermissions, ACLPlaceHolderItem.arrayListACLElementName[i],
                    ACLPlaceHolderItem.arrayListACLElementSearchable[i],
                    ACLPlaceHolderItem.arrayListACLElementRead[i],
                    ACLPlaceHolderItem.arrayListACLElementWrite[i],
                    ACLPlaceHolderItem.arrayListACLElementReadProperties[i],
                    ACLPlaceHolderItem.arrayListACLElementReadContent[i],
                    ACLPlaceHolderItem.arrayListACLElementReadHistory[i],
                    ACLPlaceHolderItem.arrayListACLElementWriteProperties[i],
                    ACLPlaceHolderItem.arrayListACLElementWriteContent[i],
                    ACLPlaceHolderItem.arrayListACLElementManage[i],
                    ACLPlaceHolderItem.arrayListACLElementUserOrGroupHandle[i]);
                dataGridViewUGMemberPermissions.Rows.Add(rowMember);
            }
            // Clearing the selection leaves no member row looking selected after the refill.
            dataGridViewUGMemberPermissions.ClearSelection();
        }

        /// <summary>
        /// Turns a schema type code into its type name; an unknown code is returned as it is.
        /// </summary>
        private string GetDSProptyTypeDefinitionString(string stringTypeCode)
        {
            int iTypeCode;
            // A string that is not a number, including null, fails TryParse and is returned
            // unchanged.
            if (int.TryParse(stringTypeCode, out iTypeCode))
            {
                // For example, "9" is found at index 5 and gives Menu. "3" is not in the code
                // array, so it comes back as "3".
                int iIndex = System.Array.IndexOf(intarrayDSPropertyType, iTypeCode);
                if (iIndex >= 0)
                    return strarrayDSPropertyType[iIndex];
            }
            return stringTypeCode;
        }

        /// <summary>
        /// Asks where to save an XML file; returns the path, or null when cancelled.
        /// </summary>
        private string PresentFileSaveAsDlg(string strDefaultFileName, string strFileKind)
        {
            SaveFileDialog savefiledialog = new SaveFileDialog();
            savefiledialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // The dialog opens in the process's current working directory.
            savefiledialog.InitialDirectory = Directory.GetCurrentDirectory();
            savefiledialog.Title = "Save As " + strFileKind + " File";
            savefiledialog.FileName = strDefaultFileName;
            // When the user types a name without an extension, the dialog adds .xml to it.
            savefiledialog.DefaultExt = "xml";

            // Cancelling or closing the dialog returns null, so callers must check for null before
            // writing.
            if (savefiledialog.ShowDialog() == DialogResult.OK)
                return savefiledialog.FileName;
            return null;
        }

        /// <summary>
        /// The first principal found in the list returns true, and an empty list always gives
        /// false.
        /// </summary>
        private bool CheckIfUserOrGroupAlreadyExistingInDGV(ArrayList arrayListUserOrGroupNames)
        {
            foreach (DataGridViewRow rowMember in dataGridViewUGMemberPermissions.Rows)
            {
                // ArrayList.Contains compares with Equals, so for strings the match is exact and
                // case sensitive. For example, "Staff" does not match "staff".
                if (arrayListUserOrGroupNames.Contains(rowMember.Cells["columnPrincipal"].Value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This is the standard dispose pattern. The designer container is freed only when
        /// disposing is true, that is, on an explicit Dispose and not from a finaliser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
