/*
 * Loads the header row of a CSV template into a field grid, loads a schema XML into per-class
 * property lists, and lets the user map CSV fields onto schema properties in a second grid,
 * dataGridViewMap. The CSV handler splits the first line into field names and rejects files that
 * lack the reserved file-name field; the add, delete and save handlers edit that list and write it
 * back as one comma-joined line. Schema loading fills arrayListDSDocumentAndCloneClassProperties
 * with one EachDSElementStructure per class based on Document, in the same order as the class
 * combobox, and AddDSDocVisiblePropsToDataGird rebuilds the map rows from the entry at the
 * selected index, then appends built-in system properties. A mapping is held on both sides, as the
 * CSV field name in the map row's columnIndexFields cell and as strMappedComments in the CSV row's
 * comment cell, so the map and clear handlers update both together. Most handlers end by passing
 * the three opened flags to SetRelatedUIControlState.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace CIMConfigurationTool{
	/// <summary>
	/// Summary description for CIMConfigurationToolMainForm.
	/// 
	/// History
	/// 2/22/2007 Added code to write SXSLIST value in file UIConfigModify.xml.  
	///           Also Added code to support 4 properties SXSPROP, SXSLABEL, SXSREADONLY, and SXSSORT for SXSLIST.
	/// 2/26/2007 ADDED code to check metadata field name for XML file of Docushare.
	///           Added code to save new csv file as referenced csv file.
	/// </summary>
	public partial class CIMConfigurationToolMainForm : System.Windows.Forms.Form
	{
		// click CSV button
		private void buttonCSVFile_Click(object sender, System.EventArgs e)
		{
			// The file dialog opens in the application folder, and a null or empty result from
			// SelectCSVFile is a cancel that leaves the grid and flags as they were.
			string strStartUpPath = Application.StartupPath;

			stringCSVTemplateFileName = null;
			stringCSVTemplateFileName = SelectCSVFile(strStartUpPath);
			if(stringCSVTemplateFileName==null || stringCSVTemplateFileName=="")
				return;

			//modify at 10/27/2006
			string strFileSuffix = stringCSVTemplateFileName.Substring(stringCSVTemplateFileName.LastIndexOf('.') + 1).ToUpper();
			// The suffix is the text after the last dot, upper-cased, so both "a.csv" and "A.CSV"
			// pass; a name with no dot gives the whole name (for example "data" becomes "DATA")
			// and is rejected.
			if(!strFileSuffix.Equals("CSV"))
			{
				// A rejected file clears the opened flag, the path box and the grid, then
				// refreshes control state before returning.
				bCSVFileOpened = false;
				textboxCSVFile.Text = "";
				MessageBox.Show("The CSV file you opened is not a valid CSV file!");
				datagridviewCSVField.Rows.Clear();
				SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
				return;
			}
			else
			{
				if( stringCSVTemplateFileName != null)
				{
					datagridviewCSVField.Rows.Clear();
					// Only the first line is read, because it is the header that names the fields;
					// data rows are not loaded.
					StreamReader sr = new StreamReader(stringCSVTemplateFileName);
					string stringline = sr.ReadLine();
					sr.Close();

					// An empty file makes ReadLine return null. The grid was already cleared
					// above, so a rejected file leaves it empty.
					if(stringline==null)
					{
						bCSVFileOpened = false;
						textboxCSVFile.Text = "";
						MessageBox.Show("The CSV file you opened is not a valid CSV file!");
						SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
						return;
					}

					// Each piece produced by splitting on the splitter characters becomes one row
					// of the field grid.
					string[] stringcolumns = stringline.Split(splitter);

					//Added on 02/26/2007, to check Metadata Field Name == "FileName"
					int iCheckFileNamePostion = CheckFileNameFieldPosition(stringcolumns);
					// CheckFileNameFieldPosition yields the column index of the reserved field;
					// any value outside 0 to Length-1 means the header lacks it and the file is
					// refused.
					if(iCheckFileNamePostion<0 || iCheckFileNamePostion>=stringcolumns.Length)
					{
						bCSVFileOpened = false;
						textboxCSVFile.Text = "";
						MessageBox.Show("The CSV file you opened missing Reserved 'FileName' Metadata Field!");
						SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
						return;
					}

					// Whitespace is trimmed first and quotes second, so ` "Title" ` becomes
					// `"Title"` and then `Title`, while whitespace inside the quotes is kept.
					char[] charsToTrim = {'\"'};

					foreach(string columnValue in stringcolumns) 
				    {
						string stringTemp = columnValue.Trim();
						string stringResultName = stringTemp.TrimStart(charsToTrim);
						stringResultName = stringResultName.TrimEnd(charsToTrim);

						DataGridViewRow row = new DataGridViewRow();
						DataGridViewCell dataGridViewCell1 = new DataGridViewTextBoxCell();
						//classname
						dataGridViewCell1.Value = stringResultName;
						// The reserved field is drawn in blue in both cells so it stands out from
						// the black user fields.
						if(stringResultName.Equals(strReservedFileName))
							dataGridViewCell1.Style.ForeColor = Color.Blue;
						else
							dataGridViewCell1.Style.ForeColor = Color.Black;

						row.Cells.Add(dataGridViewCell1);

						DataGridViewCell dataGridViewCell2 = new DataGridViewTextBoxCell();
						//displayvalue
						if(stringResultName.Equals(strReservedFileName))
							dataGridViewCell2.Style.ForeColor = Color.Blue;
						else
							dataGridViewCell2.Style.ForeColor = Color.Black;

						// The comment cell doubles as mapping state: strDefaultComments marks an
						// unmapped field, strMappedComments (set when mapping) a mapped one, and
						// strReservedComments the reserved field.
						if(stringResultName.Equals(strReservedFileName))
							dataGridViewCell2.Value = strReservedComments;
						else
							dataGridViewCell2.Value = strDefaultComments;  //added for new matched comments

						row.Cells.Add(dataGridViewCell2);
						datagridviewCSVField.Rows.Add(row);		
					}

					// The opened flag is set only after the header has passed every check and the
					// rows are built.
					bCSVFileOpened = true;
			
					datagridviewCSVField.ClearSelection();
				}

			}

			//added at 10/30/2006
			datagridviewCSVField.Columns[0].Width = datagridviewCSVField.Columns[0].Width - 1;
			datagridviewCSVField.Refresh();

			// This call also runs on the success path, after the grid has been refilled.
			SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
		}

		// add a empty row to datagrid of CSV table
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// A new row gets a placeholder name and the default comment, so it counts as an
			// unmapped field that the user can rename and map.
			DataGridViewRow row = new DataGridViewRow();
			DataGridViewCell dataGridViewCell1 = new DataGridViewTextBoxCell();
			//classname
			dataGridViewCell1.Value = "New Field Name";
			row.Cells.Add(dataGridViewCell1);

			DataGridViewCell dataGridViewCell2 = new DataGridViewTextBoxCell();
			//comments
			dataGridViewCell2.Value = strDefaultComments;
			row.Cells.Add(dataGridViewCell2);
			datagridviewCSVField.Rows.Add(row);

			SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
		}

		// delete a row from datagrid of CSV table
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// The first selected row is checked against the reserved name, and that row can never
			// be removed.
			if(datagridviewCSVField.SelectedRows.Count > 0 && datagridviewCSVField.SelectedRows[0].Cells["columnFieldName"].Value.ToString()==strReservedFileName)
				MessageBox.Show("You can not delete Reserved CSV Field!");
			else
			{
				// Deletion needs exactly one selected row; no selection, or several, shows the
				// prompt instead.
				if( datagridviewCSVField.SelectedRows.Count == 1 
					&& datagridviewCSVField.Rows.Count > 0 )
				{
					int deleteRowIndex = datagridviewCSVField.SelectedRows[0].Index;
					if( deleteRowIndex >= 0 && deleteRowIndex < datagridviewCSVField.Rows.Count )
					{
						datagridviewCSVField.Rows.RemoveAt(deleteRowIndex);
					}
				}
				else
				{
					MessageBox.Show("Please select a item before delete it");
				}
				SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
			}
		}

		// save datagrid of CSV table to a new CSV file
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			string strSaveFilePath = null;

			SaveFileDialog savefiledialog = new SaveFileDialog();
			savefiledialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
			// The save dialog starts in the process's current directory, not the application
			// folder used for opening.
			savefiledialog.InitialDirectory = Directory.GetCurrentDirectory();
			savefiledialog.Title = "Save As Template CSV File";
			savefiledialog.FileName = "New Template";

			if( savefiledialog.ShowDialog() == DialogResult.OK )
			{
				strSaveFilePath = savefiledialog.FileName;
				// The return value of SaveNewCSVTemplateFile is not checked, and control state is
				// refreshed whether or not the user saved.
				SaveNewCSVTemplateFile(strSaveFilePath);
			}

			SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
		}

		/// <summary>
		/// Writes only the field names from columnFieldName, joined by commas in grid order,
		/// without quotes or a trailing newline; rows named FileName, Title and Author produce
		/// "FileName,Title,Author".
		/// </summary>
		private bool SaveNewCSVTemplateFile(string strFilePath)
		{
			string sCSVFieldValue = null;
			string separator = ",";

			string strNewCSVContect = null;  

			int datagridCount = datagridviewCSVField.Rows.Count;
			int k = 0;
			for(k = 0; k < datagridCount; k++)
			{
				sCSVFieldValue = datagridviewCSVField.Rows[k].Cells["columnFieldName"].Value.ToString();

				// The first name is added without a separator so the line does not start with a
				// comma; with no rows the content stays null and the file is written empty.
				if(k==0)
				{
				    strNewCSVContect = strNewCSVContect + sCSVFieldValue;
				}
				else
				{
					strNewCSVContect =  strNewCSVContect + separator + sCSVFieldValue;
				}
			}
		
			// StreamWriter with a path replaces any existing file at that location.
			StreamWriter file = new StreamWriter(strFilePath);
			file.Write(strNewCSVContect);
			file.Close();

			return true;
		}


		/// <summary>
		/// Returns false after clearing the path box when the XML fails to parse, lacks a
		/// schema_root child or lacks a Document class. Both class comboboxes are cleared first, so
		/// a failed load leaves them empty.
		/// </summary>
		private bool GettingDSDocumentAndCloneClassVisibleProperties(string stringFileName)
		{
			bool bReturn = false;
			comboboxDSClassName.Items.Clear();
			comboboxDSCName.Items.Clear();

			XmlDocument doc = new XmlDocument( );
			try
			{
				// Only XmlException is handled here; other exceptions from Load, such as I/O
				// errors, are not caught in this method.
				doc.Load(stringFileName);
			}
			catch(XmlException)
			{
				MessageBox.Show("The XML file you opened is not a valid Docushare Schema file!");
				textboxDSSchema.Text = "";

				return bReturn;
			}

			XmlNode root = doc.DocumentElement;
			XmlNode schemaroot = null;
		
			try
			{
				// schema_root must be a direct child of the document element; if the select
				// throws, schemaroot stays null and the check below reports an invalid file.
				schemaroot = root.SelectSingleNode( "schema_root" );
			}
			catch(XPathException xpathe )
			{
				MessageBox.Show(xpathe.Message);
			}

			if( schemaroot == null )
			{
				MessageBox.Show("The XML file you opened is not a valid Docushare Schema file!");
				textboxDSSchema.Text = "";

				return bReturn;
			}


			// A path starting with "//" is evaluated from the document root, so this finds every
			// schema_class in the document whose base class is Document, the Document class
			// included.
			XmlNodeList list = schemaroot.SelectNodes("//schema_class[@baseclassname='Document']");
					
			// The class named "Document" must be among them, because it is selected below.
			if( schemaroot.SelectSingleNode("//schema_class[@baseclassname='Document' and @classname='Document']") == null)
			{
				// The Document class must exist because it is selected by name as the default
				// class at the end of this method.
				MessageBox.Show("The Docushare Schema file you opened does not contain Document Class!");

				textboxDSSchema.Text = "";

				return bReturn;
			}

			comboboxDSClassName.Items.Clear();

			// The list is refilled in the same order that class names go into the comboboxes, so a
			// combobox index is also an index into this list, which AddDSDocVisiblePropsToDataGird
			// relies on.
			arrayListDSDocumentAndCloneClassProperties.Clear();

			foreach(XmlNode node in list )
			{
				// Each class holds parallel ArrayLists indexed by property position (type, name,
				// required, readOnly, system) plus a separate list of menu definitions keyed by
				// property name.
				EachDSElementStructure eachclassprops = new EachDSElementStructure();
				string nameofClassName = node.Attributes["classname"].Value; 
				eachclassprops.strDSClassName = nameofClassName;
				eachclassprops.arrayListPropertiesType = new ArrayList();
				eachclassprops.arrayListPropertiesName = new ArrayList();
				eachclassprops.arrayListPropertiesReadOnly = new ArrayList();
				eachclassprops.arrayListPropertiesRequired = new ArrayList();
				eachclassprops.arrayListPropertiesSystem = new ArrayList();
				eachclassprops.arrayListMenus = new ArrayList();
				comboboxDSClassName.Items.Add(nameofClassName);
				comboboxDSCName.Items.Add(nameofClassName);

				
				// The class name is placed inside the XPath, so class "Report" gives
				// //schema_prop[@className='Report']; the leading "//" matches such properties
				// anywhere in the document, not only beneath this node.
				string xpath= "//schema_prop[@className='"+nameofClassName+"']";

				XmlNodeList properties = node.SelectNodes(xpath);
				foreach(XmlNode childProp in properties)
				{
					XmlNode visiblenode = childProp.Attributes.GetNamedItem("visible");
					// Only properties whose visible attribute is "true" in any case are kept.
					if(visiblenode.Value.ToLower().Equals("true"))
					{
						XmlNode systemnode = childProp.Attributes.GetNamedItem("system");
						XmlNode requirednode = childProp.Attributes.GetNamedItem("required");

						//System Property will not be in the Property File!
						if(systemnode.Value.ToLower().Equals("false"))
						{
							// Every visible non-system property is kept, adding one entry to each
							// of the five parallel lists.
							XmlNode attributetypenode = childProp.Attributes.GetNamedItem("type");
							eachclassprops.arrayListPropertiesType.Add(attributetypenode.Value);

							XmlNode attributenode = childProp.Attributes.GetNamedItem("name");
							eachclassprops.arrayListPropertiesName.Add(attributenode.Value);  

							XmlNode childpropdefaultvalue = childProp.Attributes.GetNamedItem("defaultValue");
							// The required marker strStar is stored only when required is "true"
							// and there is no defaultValue attribute; required="true" with a
							// default gets strSpace, because the default supplies the value.
							if(requirednode.Value.ToLower().Equals("true") && childpropdefaultvalue==null)
								eachclassprops.arrayListPropertiesRequired.Add(strStar);
							else
								eachclassprops.arrayListPropertiesRequired.Add(strSpace);
						
							XmlNode attributereadonly = childProp.Attributes.GetNamedItem("readOnly");
							eachclassprops.arrayListPropertiesReadOnly.Add(attributereadonly.Value);

							eachclassprops.arrayListPropertiesSystem.Add(systemnode.Value);

							// Menu-type properties also record the names of their menu entries,
							// from the nodes selected by schemamenunode, under the property's
							// name.
							if(attributetypenode.Value== dspropertytype)  //Type=Menu
							{
								EachMenuPopertyStructure eachMenuItems = new EachMenuPopertyStructure();
								eachMenuItems.strMenuName = attributenode.Value;
								XmlNodeList menuitems = childProp.SelectNodes(schemamenunode);
								eachMenuItems.arrayListMenuEntries = new ArrayList();

								foreach(XmlNode menunode in menuitems)
								{
									string menuitemvalue = menunode.Attributes.GetNamedItem("name").Value;						
									eachMenuItems.arrayListMenuEntries.Add(menuitemvalue);
								}

								// The stored count always equals the number of entries in the
								// list, including zero when a menu has no entries.
								eachMenuItems.iMenuItemsCount = eachMenuItems.arrayListMenuEntries.Count;
								eachclassprops.arrayListMenus.Add(eachMenuItems);
							}
						}
						else
						{
							// A visible system property is kept only when it is required and has
							// no default, since a value must then be supplied; all other system
							// properties are skipped.
							XmlNode childpropdefaultvalue = childProp.Attributes.GetNamedItem("defaultValue");
							if(requirednode.Value.ToLower().Equals("true") && childpropdefaultvalue==null)
							{
								XmlNode attributetypenode = childProp.Attributes.GetNamedItem("type");
								eachclassprops.arrayListPropertiesType.Add(attributetypenode.Value);

								XmlNode attributenode = childProp.Attributes.GetNamedItem("name");
								eachclassprops.arrayListPropertiesName.Add(attributenode.Value);  

								//if required = true and defaultvalue does not exit
								XmlNode attributereadonly = childProp.Attributes.GetNamedItem("readOnly");

								if(requirednode.Value.ToLower().Equals("true") && childpropdefaultvalue==null)
									eachclassprops.arrayListPropertiesRequired.Add(strStar);
								else
									eachclassprops.arrayListPropertiesRequired.Add(strSpace);

								eachclassprops.arrayListPropertiesReadOnly.Add(attributereadonly.Value);

								eachclassprops.arrayListPropertiesSystem.Add(systemnode.Value);

								if(attributetypenode.Value== dspropertytype)  //Type=Menu
								{
									EachMenuPopertyStructure eachMenuItems = new EachMenuPopertyStructure();
									eachMenuItems.strMenuName = attributenode.Value;
									XmlNodeList menuitems = childProp.SelectNodes(schemamenunode);
									eachMenuItems.arrayListMenuEntries = new ArrayList();

									foreach(XmlNode menunode in menuitems)
									{
										string menuitemvalue = menunode.Attributes.GetNamedItem("name").Value;						
										eachMenuItems.arrayListMenuEntries.Add(menuitemvalue);
									}

									eachMenuItems.iMenuItemsCount = eachMenuItems.arrayListMenuEntries.Count;
									eachclassprops.arrayListMenus.Add(eachMenuItems);
								}
							}
						}
					}
				}

				// Every kept property adds one entry to each of the five parallel lists, so this
				// count is also the length of the other four lists.
				eachclassprops.iItemsCount = eachclassprops.arrayListPropertiesName.Count;
				arrayListDSDocumentAndCloneClassProperties.Add(eachclassprops);
			}

			// Document is the default class, and its name is in the combobox because the check
			// above found a Document class with base class Document.
			comboboxDSClassName.SelectedIndex = comboboxDSClassName.Items.IndexOf("Document");
			int iDSClassNameSelectedIndex = comboboxDSClassName.SelectedIndex;
			string strSelectedDSClassName = comboboxDSClassName.SelectedItem.ToString();
			iSelectedDSClassNameCombo = iDSClassNameSelectedIndex;

			// The chosen index is stored in iSelectedDSClassNameCombo and used to build the map
			// grid for the Document class.
			AddDSDocVisiblePropsToDataGird(strSelectedDSClassName, iDSClassNameSelectedIndex);
			bReturn = true;

			return bReturn;
		}


	
		/// <summary>
		/// Rebuilds the map grid as one row per stored property of the class at iSelectedIndex,
		/// followed by the built-in system properties. Each row starts unmapped, with its schema
		/// flags checked and locked and its usage checkboxes unchecked.
		/// </summary>
		private void AddDSDocVisiblePropsToDataGird(string strDSClassName, int iSelectedIndex)
		{
		
			// clear the docusharedatagrid first  
			dataGridViewMap.Rows.Clear();
		
			// These flags are set again at each exit, after rows have been added.
			dataGridViewMap.AllowUserToAddRows = false;
			dataGridViewMap.AllowUserToDeleteRows = false;
		
			// iSelectedIndex must be a valid position in the class list; the combobox order kept
			// during loading guarantees this for combobox indices.
			EachDSElementStructure eachProp = (EachDSElementStructure)arrayListDSDocumentAndCloneClassProperties[iSelectedIndex];
			int itemscount = eachProp.iItemsCount;

			// A class with no kept properties still gets the built-in rows through this early
			// path, which ends the same way as the main path.
			if(itemscount > 0)  
				dataGridViewMap.Rows.Add(itemscount);
			else
			{
				ImportBuiltInDSSystemProps("BuiltInDSSystemProps.xml");
				
				dataGridViewMap.ClearSelection();
				dataGridViewMap.Focus();
				dataGridViewMap.AllowUserToAddRows = false;
				dataGridViewMap.AllowUserToDeleteRows = false;
				return;
			}

			for( int i = 0; i < itemscount; i++ )
			{
				// An empty columnIndexFields cell means no CSV field is mapped to this property.
				dataGridViewMap.Rows[i].Cells["columnIndexFields"].Value = "";
						
				string sPropertyName = eachProp.arrayListPropertiesName[i].ToString();
				dataGridViewMap.Rows[i].Cells["columnPropertyName"].Value = sPropertyName;

				// The raw schema type is turned into its display string; this string is later
				// compared with stringmenu to decide whether menu data is filled in.
				string stringPropertyType = GetDSProptyTypeDefinitionString(eachProp.arrayListPropertiesType[i].ToString());
				dataGridViewMap.Rows[i].Cells["columnType"].Value= stringPropertyType;

				// Required, system and read-only flags come from the entry at the combobox's
				// current index, which both callers pass as iSelectedIndex, so it is the same
				// class entry.
				EachDSElementStructure eachClassProp = (EachDSElementStructure)arrayListDSDocumentAndCloneClassProperties[comboboxDSClassName.SelectedIndex];
				string stringPropertyRequire = eachClassProp.arrayListPropertiesRequired[i].ToString();
				// strStar, set while loading, turns into a checked Require box, and the box is
				// locked so the schema rule cannot be changed here.
				if(stringPropertyRequire.Equals(strStar))
					dataGridViewMap.Rows[i].Cells["columnRequire"].Value = true;
				else
					dataGridViewMap.Rows[i].Cells["columnRequire"].Value=false;

				dataGridViewMap.Rows[i].Cells["columnRequire"].ReadOnly = true;

				string stringPropertySystem = eachClassProp.arrayListPropertiesSystem[i].ToString();
				if(stringPropertySystem.ToLower().Equals(strTrueValueString))
					dataGridViewMap.Rows[i].Cells["columnSystem"].Value = true;
				else
					dataGridViewMap.Rows[i].Cells["columnSystem"].Value = false;
				
				dataGridViewMap.Rows[i].Cells["columnSystem"].ReadOnly = true;

				string stringPropertyDSPropertyReadOnly = eachClassProp.arrayListPropertiesReadOnly[i].ToString();
				if(stringPropertyDSPropertyReadOnly.ToLower()=="true")
					dataGridViewMap.Rows[i].Cells["columnDSPropertyReadOnly"].Value = true;
				else
					dataGridViewMap.Rows[i].Cells["columnDSPropertyReadOnly"].Value = false;

				dataGridViewMap.Rows[i].Cells["columnDSPropertyReadOnly"].ReadOnly = true;

				// The three usage checkboxes start unchecked; the casts require these columns to
				// hold DataGridViewDisableCheckBoxCell cells.
				dataGridViewMap.Rows[i].Cells["columnUseInSearchPage"].Value = false;
				dataGridViewMap.Rows[i].Cells["columnUseInSearchPage"].ReadOnly = false;
				DataGridViewDisableCheckBoxCell checkcellUseInSearchPage = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[i].Cells["columnUseInSearchPage"];
				checkcellUseInSearchPage.Enabled = true;

				dataGridViewMap.Rows[i].Cells["columnUseInSBSView"].Value = false;
				dataGridViewMap.Rows[i].Cells["columnUseInSBSView"].ReadOnly = false;
				DataGridViewDisableCheckBoxCell checkcellUseInSBSView = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[i].Cells["columnUseInSBSView"];
				checkcellUseInSBSView.Enabled = true;

				// if the mapped docushare attribute is readOnly, disable columnUseInSBSEdit, otherwise enable it
				if(stringPropertyDSPropertyReadOnly.ToLower()=="true")
				{
					// A read-only property cannot be used for editing, so its edit checkbox is
					// unchecked, locked and disabled.
					dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].Value = false;
					dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].ReadOnly = true;
					DataGridViewDisableCheckBoxCell checkcellUseInSBSEdit = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"];
					checkcellUseInSBSEdit.Enabled = false;
				}else
				{
					dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].Value = false;
					dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"].ReadOnly = false;
					DataGridViewDisableCheckBoxCell checkcellUseInSBSEdit = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[i].Cells["columnUseInSBSEdit"];
					checkcellUseInSBSEdit.Enabled = true;
				}

				// columnCustomProperties holds the menu entry names joined by
				// Program.strSplitterSemiComma, then Program.strSplitterLine, then one
				// Program.strInherits per entry joined the same way; entries A and B give A;B, the
				// line splitter, then two inherit marks. Non-menu rows hold only the line
				// splitter.
				string strMenuItemsAndInHerits = "";
				string strMenuItems = "";
				string strInHerits = "";

				if(stringPropertyType == stringmenu)
				{
					for(int k = 0; k < eachClassProp.arrayListMenus.Count; k++)
					{
						EachMenuPopertyStructure eachMenuScheme = (EachMenuPopertyStructure)eachClassProp.arrayListMenus[k];
						// Menu data is found by matching the stored menu name to this row's
						// property name.
						if(eachMenuScheme.strMenuName == sPropertyName)
						{
							for( int c = 0; c < eachMenuScheme.arrayListMenuEntries.Count; c++ )
							{
								if( c == 0 )
								{
									strMenuItems += eachMenuScheme.arrayListMenuEntries[c].ToString();
									strInHerits += Program.strInherits;	
							
								}
								else
								{
									strMenuItems += Program.strSplitterSemiComma + eachMenuScheme.arrayListMenuEntries[c].ToString();
									strInHerits += Program.strSplitterSemiComma + Program.strInherits;
								}
							}
						}
					}
				}
				strMenuItemsAndInHerits = strMenuItems + Program.strSplitterLine + strInHerits;
				dataGridViewMap.Rows[i].Cells["columnCustomProperties"].Value = strMenuItemsAndInHerits;
			}

			// Built-in system properties are appended after the class rows, so their rows start at
			// index itemscount.
			ImportBuiltInDSSystemProps("BuiltInDSSystemProps.xml");
			
			dataGridViewMap.ClearSelection();
			dataGridViewMap.Focus();
			dataGridViewMap.AllowUserToAddRows = false;
			dataGridViewMap.AllowUserToDeleteRows = false;
		}

		/// <summary>
		/// Appends one row per DSSystemProp element found in the named file in the executable's
		/// folder. Load errors are not caught in this method.
		/// </summary>
		private void ImportBuiltInDSSystemProps(string stringBuiltInDSystemPropsFileName)
		{			
			XmlDocument doc = new XmlDocument( );

			string stringPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath); 
			doc.Load(stringPath+"\\"+stringBuiltInDSystemPropsFileName);

			XmlNode root = doc.DocumentElement;
			XmlNodeList list = root.SelectNodes("//DSSystemProp");


			// Rows for all elements are added up front, but the position advances only for
			// accepted elements, so with 5 class rows and 3 elements of which one is rejected,
			// rows 5 and 6 are filled and row 7 stays blank.
			int firstRows = dataGridViewMap.Rows.Count;
			dataGridViewMap.Rows.Add(list.Count);
			int iSystemPropPosition = 0;
			int iSystemPropRelativeLocation = 0;

			foreach(XmlNode node in list )
			{
				// An element is accepted only if its first four attributes are label, name, type
				// and readOnly in that order; it must also carry required and system attributes,
				// which are read by name below.
				if(node.Attributes[0].Name.Equals("label") && node.Attributes[1].Name.Equals("name") 
					&& node.Attributes[2].Name.Equals("type") && node.Attributes[3].Name.Equals("readOnly") )
				{
					iSystemPropRelativeLocation = firstRows+iSystemPropPosition;
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnIndexFields"].Value = "";
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnPropertyName"].Value = node.Attributes["name"].Value;
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnType"].Value= node.Attributes["type"].Value;
					// As for class properties, Require is checked only when required is "true" and
					// no defaultValue attribute is present.
					string strRequired = node.Attributes["required"].Value.ToLower();
					XmlNode defaultValueNode = node.Attributes.GetNamedItem("defaultValue");
					if(strRequired.ToLower()=="true"  && defaultValueNode==null)
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnRequire"].Value = true;
					else
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnRequire"].Value = false;
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnRequire"].ReadOnly = true;

					string strSystem = node.Attributes["system"].Value.ToLower();
					if(strSystem.ToLower()=="true")
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnSystem"].Value = true;
					else
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnSystem"].Value = false;
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnSystem"].ReadOnly = true;

					string strSystemReadOnly = node.Attributes["readOnly"].Value.ToLower(); 
					if(strSystemReadOnly.ToLower()=="true")
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnDSPropertyReadOnly"].Value = true;
					else
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnDSPropertyReadOnly"].Value = false;						
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnDSPropertyReadOnly"].ReadOnly = true;

					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSearchPage"].Value = false;
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSearchPage"].ReadOnly = false;
					DataGridViewDisableCheckBoxCell checkcellUseInSearchPage = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSearchPage"];
					checkcellUseInSearchPage.Enabled = true;

					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSView"].Value = false;
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSView"].ReadOnly = false;
					DataGridViewDisableCheckBoxCell checkcellUseInSBSView = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSView"];
					checkcellUseInSBSView.Enabled = true;

					// if the mapped docushare attribute is readOnly, disable columnUseInSBSEdit, otherwise enable it
					if(strSystemReadOnly.ToLower()=="true")
					{
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSEdit"].Value = false;
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSEdit"].ReadOnly = true;
						DataGridViewDisableCheckBoxCell checkcellUseInSBSEdit = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSEdit"];
						checkcellUseInSBSEdit.Enabled = false;
					}else
					{
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSEdit"].Value = false;
						dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSEdit"].ReadOnly = false;
						DataGridViewDisableCheckBoxCell checkcellUseInSBSEdit = (DataGridViewDisableCheckBoxCell)dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnUseInSBSEdit"];
						checkcellUseInSBSEdit.Enabled = true;
					}

					// Built-in rows hold an empty custom-properties value with no line splitter,
					// so the edit dialog receives no menu data for them.
					dataGridViewMap.Rows[iSystemPropRelativeLocation].Cells["columnCustomProperties"].Value = "";

					// Only accepted elements advance the position, so accepted rows stay
					// contiguous after the class rows.
					iSystemPropPosition = iSystemPropPosition + 1;
				}
			}

		}


		
		// click File button 
		private void buttonDSSchema_Click(object sender, System.EventArgs e)
		{
			// Cancelling the dialog changes nothing; otherwise the path box is set before parsing
			// and cleared again by the loader on failure.
			string strFileName = null;

			OpenFileDialog openfiledialog = new OpenFileDialog();
			openfiledialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
			openfiledialog.InitialDirectory = Application.StartupPath;
			openfiledialog.Title = "Select a Docushare Schema XML file";
			if( openfiledialog.ShowDialog() == DialogResult.OK )
			{
				strFileName = openfiledialog.FileName;
				textboxDSSchema.Text = openfiledialog.FileName;
				// On failure the map grid is emptied and the schema flag cleared, so controls that
				// need a schema are refreshed as unavailable.
				bool isSuccess = GettingDSDocumentAndCloneClassVisibleProperties(strFileName);
				if(isSuccess)
					bSchemaFileOpened = true;
				else
				{
					bSchemaFileOpened = false;
					dataGridViewMap.Rows.Clear();
				}

				SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
			}
		}
		

		/// <summary>
		/// Returns the index of the first CSV row whose name equals strIndexName exactly
		/// (case-sensitive), or -1 if none does; with duplicate names only the first match is
		/// found.
		/// </summary>
		private int GetSelectedCSVFieldRelativeLocation(string strIndexName)
		{
			int iReturn = -1;
			for(int i = 0; i<datagridviewCSVField.Rows.Count;i++ )
			{
				string stringDSColumnName = datagridviewCSVField.Rows[i].Cells["columnFieldName"].Value.ToString();
				if(strIndexName.Equals(stringDSColumnName))
				{
					iReturn = i;
					break;
				}
			}

			return iReturn;
		}

		// click button to add selected items from left panel to right panel
		private void buttonLeftToRight_Click(object sender, System.EventArgs e)
		{
			// The CSV field comes from the first selected row of the field grid, and the target
			// property from the first selected cell of the map grid.
			int rightIndexSelectedRow = datagridviewCSVField.SelectedRows[0].Index;

			if(rightIndexSelectedRow<0 || rightIndexSelectedRow > datagridviewCSVField.Rows.Count-1)
				return ;

			//Check if rightIndexSelectedRow has been mapped, so that Metadata is not added twice
			if(datagridviewCSVField.Rows[rightIndexSelectedRow].Cells["columnComments"].Value.ToString()==strMappedComments)
				return;
			else
			{
				//Reserved Field can't map "FileName" to Docushare Property
				if(datagridviewCSVField.Rows[rightIndexSelectedRow].Cells["columnFieldName"].Value.ToString()==strReservedFileName)
				{
					// The reserved field is never mapped; the user is told so and nothing else
					// changes.
					MessageBox.Show("You can't map reserved field 'FileName'to a Docushare Property!");
				}
				else
				{
					// The target row comes from the selected cell, and mapping proceeds only when
					// that cell is in column 0 or 1.
					int docushareindex = dataGridViewMap.SelectedCells[0].RowIndex;
					int docusharecolumnindex = dataGridViewMap.SelectedCells[0].ColumnIndex;

					if(docushareindex<0 || docushareindex>(dataGridViewMap.Rows.Count-1))
						return ;

					if(docusharecolumnindex != 1 && docusharecolumnindex != 0)
						return ;

					// Mapping is refused only when a property is both read-only and system;
					// read-only non-system properties can still be mapped.
					if(dataGridViewMap.Rows[docushareindex].Cells["columnDSPropertyReadOnly"].Value.ToString()==schemaproptrue) 
					{	
						if(dataGridViewMap.Rows[docushareindex].Cells["columnSystem"].Value.ToString()==schemaproptrue)
						{
							MessageBox.Show("You can't map to a Docushare Read OnlyProperty!");
							return;
						}
					}

					// When the property already has a CSV field, that field's comment is reset to
					// unmapped before the new one replaces it, so a field shows as mapped only
					// while a row holds its name.
					string strPreDSIndexValue = dataGridViewMap.Rows[docushareindex].Cells["columnIndexFields"].Value.ToString();
					if(strPreDSIndexValue!="")
					{
						int locationindex = GetSelectedCSVFieldRelativeLocation(strPreDSIndexValue);
						//此方法不好，如果multiple columns映射到一个DS的property的话，就会出现问题!
						//汗～～a time check is a must.
						if(locationindex >= 0)
							datagridviewCSVField.Rows[locationindex].Cells["columnComments"].Value = strDefaultComments;
					}

					// The mapping is recorded on both sides: the field name goes into the map row
					// and the CSV row's comment becomes strMappedComments, which blocks mapping
					// the same field a second time.
					dataGridViewMap.Rows[docushareindex].Cells["columnIndexFields"].Value =datagridviewCSVField.Rows[rightIndexSelectedRow].Cells["columnFieldName"].Value.ToString();											
					datagridviewCSVField.Rows[rightIndexSelectedRow].Cells["columnComments"].Value = strMappedComments;

					SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
				}
			}
		}

		// Clear the selected items from right panel
		private void buttonClearRight_Click(object sender, System.EventArgs e)
		{
			// As with mapping, clearing acts only on a selected cell in column 0 or 1 of a valid
			// map row.
			int dsindexselectedrow = dataGridViewMap.SelectedCells[0].RowIndex;
			int curcolumnindex = dataGridViewMap.SelectedCells[0].ColumnIndex;
			if(dsindexselectedrow<0 || dsindexselectedrow>(dataGridViewMap.Rows.Count-1))
				return ;
			if(curcolumnindex != 1 && curcolumnindex != 0)
				return ;

			string strIndexValue = dataGridViewMap.Rows[dsindexselectedrow].Cells["columnIndexFields"].Value.ToString();
			//Also need to modify before updating mapped property.
			if(strIndexValue!=""&&!strIndexValue.Equals(strReservedFileName))
			{
				int locationindex = GetSelectedCSVFieldRelativeLocation(strIndexValue);
				//此方法不好，如果multiple columns映射到一个DS的property的话，就会出现问题!
				//汗～～a time check is a must.
				if(locationindex >= 0)
					datagridviewCSVField.Rows[locationindex].Cells["columnComments"].Value = strDefaultComments;
			}
			// Emptying the index cell makes the property unmapped again.
			dataGridViewMap.Rows[dsindexselectedrow].Cells["columnIndexFields"].Value = "";

			SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
		}


		/// <summary>
		/// Changing the class resets the three header check-all boxes, rebuilds the map grid from
		/// the chosen class, and marks every non-reserved CSV field as unmapped.
		/// </summary>
		private void comboboxDSClassName_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// clear the checkall value
			dgvColumnHeaderUseInSearchPage.CheckAll = false;
			dgvColumnHeaderUseInSXSView.CheckAll = false;
			dgvColumnHeaderUseInSXSEdit.CheckAll = false;
			
			// The combobox index selects the class entry because the class list and the combobox
			// items were filled in the same order.
			int iSelectedIndex = comboboxDSClassName.SelectedIndex;
			string strDSClassName = comboboxDSClassName.SelectedItem.ToString();
			AddDSDocVisiblePropsToDataGird( strDSClassName, iSelectedIndex);

			for( int i = 0; i < datagridviewCSVField.Rows.Count; i++ )
			{
				// The reserved field is skipped so it keeps its own comment when the class changes.
				// All other CSV fields go back to unmapped, because the map grid was rebuilt.
				if(datagridviewCSVField.Rows[i].Cells["columnFieldName"].Value.ToString()==strReservedFileName)  //modified for new rules 2006/10/18
					continue;

				datagridviewCSVField.Rows[i].Cells["columnComments"].Value = strDefaultComments;
			}
		}


		private void datagridviewCSVField_SelectionChanged(object sender, System.EventArgs e)
		{
			SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
		}

		
		//Create a code to set the privilege of editting in datagridviewCSVField grid view.
		private void datagridviewCSVField_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// The name of the reserved field, in column 0, cannot be edited.
			if(datagridviewCSVField.Rows[e.RowIndex].Cells["columnFieldName"].Value.ToString()==strReservedFileName && e.ColumnIndex==0) //modified for new rules 2006/10/18
			{
				// Cancelling here blocks editing of the reserved field's name while its comment
				// cell stays editable.
				e.Cancel = true;
			}	
		}


		/// <summary>
		/// Committing at once makes checkbox and combo changes raise CellValueChanged immediately
		/// instead of only when the current cell loses focus.
		/// </summary>
		private void dataGridViewMap_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
		{
			if (dataGridViewMap.IsCurrentCellDirty)
			{
				dataGridViewMap.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		private void dataGridViewMap_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			int itemscount = dataGridViewMap.Rows.Count;

			// Events for rows outside the grid, such as header events with index -1, are ignored.
			if(e.RowIndex < 0 || e.RowIndex > itemscount - 1)
				return;

			if(dataGridViewMap.Columns[e.ColumnIndex].Name=="columnType")
			{
				DataGridViewCell cell = dataGridViewMap.Rows[e.RowIndex].Cells["columnType"]; 
				// The custom-properties edit button is enabled only for menu-type rows and
				// disabled for all other types.
				if(cell.Value.ToString().Equals(stringmenu))
				{	
					DataGridViewDisableButtonCell buttoncell = (DataGridViewDisableButtonCell)dataGridViewMap.Rows[e.RowIndex].Cells["columnEditCustomeProperties"];
					buttoncell.Enabled = true;
				}
				else
				{
					DataGridViewDisableButtonCell buttoncell = (DataGridViewDisableButtonCell)dataGridViewMap.Rows[e.RowIndex].Cells["columnEditCustomeProperties"]; 
					buttoncell.Enabled = false;
				}
				// Invalidate repaints the grid so the button's new enabled state is shown.
				dataGridViewMap.Invalidate();
			}

		}

		private void dataGridViewMap_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			//For Edit button
			if(dataGridViewMap.Columns[e.ColumnIndex].Name=="columnEditCustomeProperties")
			{
				// Clicking the edit button passes the row's type, name and current custom
				// properties to AddOrEditMenuProperties.
				string strType = dataGridViewMap.Rows[e.RowIndex].Cells["columnType"].Value.ToString();
				string strPropertyName = dataGridViewMap.Rows[e.RowIndex].Cells["columnPropertyName"].Value.ToString();
				string strValue = "";
				if(dataGridViewMap.Rows[e.RowIndex].Cells["columnCustomProperties"].Value!=null)
					strValue = dataGridViewMap.Rows[e.RowIndex].Cells["columnCustomProperties"].Value.ToString();
				string[] strDialogInValue = null;
				string[] strDialogIshInheritsBoolean = null;
				if(!strValue.Equals(""))
				{
					// A non-empty value is split at the line character into entries and inherit
					// flags, each then split at semicolons; the value must contain the line
					// splitter, as values built by this form do. An empty value passes null
					// arrays.
					string[] arrayValue = strValue.Split(Program.charLine);
					strDialogInValue = arrayValue[0].Split(Program.charSemiComma);
					strDialogIshInheritsBoolean = arrayValue[1].Split(Program.charSemiComma);
				}

				AddOrEditMenuProperties dialog = new AddOrEditMenuProperties(strType, strPropertyName, strDialogInValue, strDialogIshInheritsBoolean);
				dialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

				if(dialog.ShowDialog(this)==DialogResult.OK)
				{	
					// On OK the dialog's item IDs and labels are stored with the line splitter
					// between them, in the same two-part form read above.
					string stringMenusItemssAndLabels = dialog.GetMenusItemsID()+Program.strSplitterLine+dialog.GetMenusItemsLabel();
					dataGridViewMap.Rows[e.RowIndex].Cells["columnCustomProperties"].Value = stringMenusItemssAndLabels;
				}


			}


		}

		private void dataGridViewMap_SelectionChanged(object sender, System.EventArgs e)
		{
			// Any change of map selection updates the enabled state of the dependent controls.
			SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
		}

	}	

		
}
