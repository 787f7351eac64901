/*
 * Builds or updates the form's XML output files from the current grids, tree view and shared
 * Program lists. These are an ACL section in a transformation file, a schema class file, a CSV
 * transformation document and a three-page image store file. Each Save method loads the file when
 * it exists and hands the XmlDocument to a Fill step, which removes the earlier entry for the same
 * class, server or document type and appends a rebuilt one. The result is then saved over the same
 * path. FindMappedDSPropertyName and FindMappedDSPropertyRowIndex look up rows of the mapping grid
 * for the transformation writer. The remaining members refresh the second tab when it is entered,
 * pick a CSV file and locate a reserved column in a CSV header.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CIMConfigurationTool
{
    public partial class CIMConfigurationToolMainForm : Form
    {
        /// <summary>
        /// Writes the ACL groups for one server into the transformation file at the given path and
        /// saves it back. The groups element is filled from Program.arrayListACLPlaceHolder, with
        /// one group per placeholder and one entry per ACL element of that placeholder.
        /// </summary>
        private void SaveACLInTransformationXMLFile(string strTransformationFileName, string strServerID)
        {
            XmlDocument xdoc = new XmlDocument();
            XmlNode nodeIngesterSetup = null;
            XmlNode nodeACLGroups = null;

            if (File.Exists(strTransformationFileName))
            {
                xdoc.Load(strTransformationFileName);
                XmlNode nodeRoot = xdoc.DocumentElement;
                XmlNode nodeACLTemplate = nodeRoot.SelectSingleNode(strXPathACLTemplate);
                if (nodeACLTemplate == null)
                {
                    // First save into a file without a template: the template is appended as the
                    // root's last child. The groups element becomes its first child, because
                    // InsertAfter with a null reference node (LastChild of an empty element)
                    // inserts at the start.
                    XmlElement elementACLTemplate = xdoc.CreateElement(csvACLTemplate);
                    nodeIngesterSetup = nodeRoot.AppendChild(elementACLTemplate);

                    XmlElement elementACLGroups = xdoc.CreateElement(csvACLGroups);
                    XmlNode attACLGroupsServerID = xdoc.CreateNode(XmlNodeType.Attribute, csvACLGroupsAttributeServerID, "");
                    attACLGroupsServerID.Value = strServerID;
                    elementACLGroups.Attributes.SetNamedItem(attACLGroupsServerID);
                    nodeACLGroups = nodeIngesterSetup.InsertAfter(elementACLGroups, nodeIngesterSetup.LastChild);
                }
                else
                {
                    // The serverID is matched by a predicate built by concatenation; for example,
                    // server "S1" yields strXPathACLGroups + "[@serverID='S1']". Every match under
                    // the template is removed, not just the first, so repeated saves replace this
                    // server's groups instead of adding more.
                    string strACLGroups = strXPathACLGroups + "[@serverID='" + strServerID + "']";
                    XmlNodeList nodeListACLGroups = nodeACLTemplate.SelectNodes(strACLGroups);
                    if (nodeListACLGroups.Count > 0)
                    {
                        foreach (XmlNode existedNodeACLGroups in nodeListACLGroups)
                        {
                            existedNodeACLGroups.ParentNode.RemoveChild(existedNodeACLGroups);
                        }
                    }

                    // The replacement groups element goes after the template's last child, so
                    // other servers' groups keep their order and this server's groups move to the
                    // end.
                    XmlElement elementACLGroups = xdoc.CreateElement(csvACLGroups);
                    XmlNode attACLGroupsServerID = xdoc.CreateNode(XmlNodeType.Attribute, csvACLGroupsAttributeServerID, "");
                    attACLGroupsServerID.Value = strServerID;
                    elementACLGroups.Attributes.SetNamedItem(attACLGroupsServerID);
                    nodeACLGroups = nodeACLTemplate.InsertAfter(elementACLGroups, nodeACLTemplate.LastChild);
                }
            }

            XmlNode nodeEntries = null;
            // One group element per placeholder, named from strACLPlaceHolderName. An empty
            // placeholder list leaves the groups element with only its serverID attribute.
            for (int index = 0; index < Program.arrayListACLPlaceHolder.Count; index++)
            {
                XmlElement elementEntries = xdoc.CreateElement(csvACLGroup);
                XmlNode attName = xdoc.CreateNode(XmlNodeType.Attribute, csvACLGroupsAttributeName, "");
                attName.Value = ((Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[index]).strACLPlaceHolderName;
                elementEntries.Attributes.SetNamedItem(attName);
                nodeEntries = nodeACLGroups.AppendChild(elementEntries);

                // append child nodes "entry"
                Program.EachACLPlaceHolderStructure ACLPlaceHolderItem = (Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[index];

                // The per-entry lists of a placeholder are parallel. index2 runs over
                // arrayListACLElementName, so every other list read below (handle, read and write
                // flags, manage) must hold at least as many items.
                for (int index2 = 0; index2 < ACLPlaceHolderItem.arrayListACLElementName.Count; index2++)
                {
                    XmlElement elementCurrentACLEntry = xdoc.CreateElement(csvACLEntry);
                    XmlNode attPrinciple = xdoc.CreateNode(XmlNodeType.Attribute, csvPrincipal, "");
                    // The principal attribute is the user or group handle at the same index,
                    // written as text.
                    attPrinciple.Value = ACLPlaceHolderItem.arrayListACLElementUserOrGroupHandle[index2].ToString();
                    elementCurrentACLEntry.Attributes.SetNamedItem(attPrinciple);

                    XmlNode attSearchable = xdoc.CreateNode(XmlNodeType.Attribute, csvSearchable, "");
                    // Every entry is written as searchable; there is no per-entry setting for it.
                    attSearchable.Value = "1";
                    elementCurrentACLEntry.Attributes.SetNamedItem(attSearchable);

                    // In three-bit mode, one read flag and one write flag drive all five
                    // fine-grained attributes. Read sets read-properties, read-content and
                    // read-history alike, and write sets write-properties and write-content alike.
                    // Convert.ToInt32 turns true into 1 and false into 0, so read=true with
                    // write=false writes 1, 1, 1, 0, 0.
                    if (IsThreeBitMode())
                    {
                        bool bACLCurrentEntryRead = ACLPlaceHolderItem.arrayListACLElementRead[index2];
                        XmlNode attReadProperties = xdoc.CreateNode(XmlNodeType.Attribute, csvReadProperties, "");
                        attReadProperties.Value = System.Convert.ToInt32(bACLCurrentEntryRead).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attReadProperties);

                        XmlNode attReadContent = xdoc.CreateNode(XmlNodeType.Attribute, csvReadContent, "");
                        attReadContent.Value = System.Convert.ToInt32(bACLCurrentEntryRead).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attReadContent);

                        XmlNode attReadHistory = xdoc.CreateNode(XmlNodeType.Attribute, csvReadHistory, "");
                        attReadHistory.Value = System.Convert.ToInt32(bACLCurrentEntryRead).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attReadHistory);

                        bool bACLCurrentEntryWrite = ACLPlaceHolderItem.arrayListACLElementWrite[index2];
                        XmlNode attWriteProperties = xdoc.CreateNode(XmlNodeType.Attribute, csvWriteProperties, "");
                        attWriteProperties.Value = System.Convert.ToInt32(bACLCurrentEntryWrite).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attWriteProperties);

                        XmlNode attWriteContent = xdoc.CreateNode(XmlNodeType.Attribute, csvWriteContent, "");
                        attWriteContent.Value = System.Convert.ToInt32(bACLCurrentEntryWrite).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attWriteContent);
                    }
                    else
                    {
                        // Otherwise each of the five permissions comes from its own list at the
                        // same index, so they can differ per attribute.
                        XmlNode attReadProperties = xdoc.CreateNode(XmlNodeType.Attribute, csvReadProperties, "");
                        attReadProperties.Value = System.Convert.ToInt32(ACLPlaceHolderItem.arrayListACLElementReadProperties[index2]).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attReadProperties);

                        XmlNode attReadContent = xdoc.CreateNode(XmlNodeType.Attribute, csvReadContent, "");
                        attReadContent.Value = System.Convert.ToInt32(ACLPlaceHolderItem.arrayListACLElementReadContent[index2]).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attReadContent);

                        XmlNode attReadHistory = xdoc.CreateNode(XmlNodeType.Attribute, csvReadHistory, "");
                        attReadHistory.Value = System.Convert.ToInt32(ACLPlaceHolderItem.arrayListACLElementReadHistory[index2]).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attReadHistory);

                        XmlNode attWriteProperties = xdoc.CreateNode(XmlNodeType.Attribute, csvWriteProperties, "");
                        attWriteProperties.Value = System.Convert.ToInt32(ACLPlaceHolderItem.arrayListACLElementWriteProperties[index2]).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attWriteProperties);

                        XmlNode attWriteContent = xdoc.CreateNode(XmlNodeType.Attribute, csvWriteContent, "");
                        attWriteContent.Value = System.Convert.ToInt32(ACLPlaceHolderItem.arrayListACLElementWriteContent[index2]).ToString();
                        elementCurrentACLEntry.Attributes.SetNamedItem(attWriteContent);
                    }

                    // Manage comes from its own list in both modes.
                    XmlNode attManage = xdoc.CreateNode(XmlNodeType.Attribute, csvManage, "");
                    attManage.Value = System.Convert.ToInt32(ACLPlaceHolderItem.arrayListACLElementManage[index2]).ToString();
                    elementCurrentACLEntry.Attributes.SetNamedItem(attManage);

                    nodeEntries.AppendChild(elementCurrentACLEntry);
                }
            }

            // The whole document is written back to the same path, overwriting the earlier file.
            xdoc.Save(strTransformationFileName);
        }

        /// <summary>
        /// Appends an XML comment that names the user and the current local time, worded as
        /// "created" or "modified" depending on bNewCreate. The date and time use the current
        /// culture's short formats. Because the comment is appended to the document node itself, it
        /// lands after any element already present, such as after the root of a loaded file.
        /// </summary>
        private void AddCommentNodeToXMLFile(XmlDocument xmlDoc, string strUser, bool bNewCreate)
        {
            // <!-- This file is modified by: CIMUser TimeStamp::10/14/2009 4:34 PM -->
            string strComment = null;
            if (bNewCreate)
                strComment = "This file is created by: " + strUser;
            else
                strComment = "This file is modified by: " + strUser;
            strComment = strComment + " TimeStamp::" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            XmlNode nodeComments = xmlDoc.CreateComment(strComment);
            xmlDoc.AppendChild(nodeComments);
        }

        /// <summary>
        /// Maps a CSV field name to its property name by a linear scan of the mapping grid,
        /// comparing the columnIndexFields cell with an exact, case-sensitive Equals. The first
        /// matching row wins. When no row matches, the text "DSPropertyNotFound" is returned rather
        /// than null.
        /// </summary>
        private string FindMappedDSPropertyName(string stringCSVFieldNameItem)
        {
            string strMappedValue = "DSPropertyNotFound";
            for (int indexDSProperty = 0; indexDSProperty < dataGridViewMap.Rows.Count; indexDSProperty++)
            {
                // ToString is called on the cell value directly, so each scanned row must hold a
                // value in this column.
                string stringProperytyName = dataGridViewMap.Rows[indexDSProperty].Cells["columnIndexFields"].Value.ToString();
                if (stringProperytyName.Equals(stringCSVFieldNameItem))
                {
                    strMappedValue = dataGridViewMap.Rows[indexDSProperty].Cells["columnPropertyName"].Value.ToString();
                    break;
                }
            }
            return strMappedValue;
        }

        /// <summary>
        /// Reverse lookup on the same grid: returns the index of the first row whose
        /// columnPropertyName equals the given name, or -1 when none does. Given the
        /// "DSPropertyNotFound" result of FindMappedDSPropertyName, it returns -1 unless some row
        /// really carries that name.
        /// </summary>
        private int FindMappedDSPropertyRowIndex(string stringDSPropertyName)
        {
            int intDSPropertyRowIndex = -1;
            for (int indexDSProperty = 0; indexDSProperty < dataGridViewMap.Rows.Count; indexDSProperty++)
            {
                string stringProperytyName = dataGridViewMap.Rows[indexDSProperty].Cells["columnPropertyName"].Value.ToString();
                if (stringProperytyName.Equals(stringDSPropertyName))
                {
                    intDSPropertyRowIndex = indexDSProperty;
                    break;
                }
            }
            return intDSPropertyRowIndex;
        }

        /// <summary>
        /// Writes one class element, with a property element per row of the schema grid. In an
        /// existing file the class element of the same name is replaced.
        /// </summary>
        private void FillDataIntoSchemaNode(string strDocTypeValue, bool bFileExist, ref XmlDocument xmlDoc)
        {
            XmlNode nodeSchemaRoot = null;

            // For an existing file, class elements directly under the root whose class-name
            // attribute equals strDocTypeValue are removed. Elements lacking that attribute are
            // kept.
            if (bFileExist)
            {
                nodeSchemaRoot = xmlDoc.DocumentElement;
                foreach (XmlNode existedNodeClass in nodeSchemaRoot.SelectNodes(schemaclass))
                {
                    if (existedNodeClass.Attributes[schemaclass_classname] != null && existedNodeClass.Attributes[schemaclass_classname].Value == strDocTypeValue)
                        nodeSchemaRoot.RemoveChild(existedNodeClass);
                }
            }
            else
            {
                // A new file starts with an XML declaration for version 1.0 and UTF-8, followed by
                // the schema root element.
                XmlDeclaration xmlDecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmlDecl);
                nodeSchemaRoot = xmlDoc.AppendChild(xmlDoc.CreateElement(schemaroot));
            }

            // The class element takes the type value as both name and label, and always declares
            // Document as its base class.
            XmlElement elementClass = xmlDoc.CreateElement(schemaclass);
            elementClass.SetAttribute(schemaclass_classname, strDocTypeValue);
            elementClass.SetAttribute(schemaclasslabel, strDocTypeValue);
            elementClass.SetAttribute(schemaclass_baseclassname, "Document");
            // A new class is a clone of Document.
            if (checkboxNewDSClass.Checked)
                elementClass.SetAttribute(schemaclass_clonefrom, "Document");
            elementClass.SetAttribute(schemaclassrootversionname, schemaclassrootversionvalue);
            // Appended last, so a replaced class moves to the end of the root's children.
            nodeSchemaRoot.AppendChild(elementClass);

            // One property element per schema grid row. Name, label and type go through
            // Convert.ToString, which turns an empty (null) cell into an empty string.
            foreach (DataGridViewRow rowSchemaProperty in datagridviewSchemaModification.Rows)
            {
                XmlElement elementProperty = xmlDoc.CreateElement(schemaprop);
                elementProperty.SetAttribute(strAttributeName, System.Convert.ToString(rowSchemaProperty.Cells["columnDSPropName"].Value));
                elementProperty.SetAttribute(schemaproplabel, System.Convert.ToString(rowSchemaProperty.Cells["columnLabel"].Value));
                elementProperty.SetAttribute(strAttributeType, System.Convert.ToString(rowSchemaProperty.Cells["columnDSType"].Value));
                // The Yes/No columns are written as -1 / 0, under their header text.
                foreach (DataGridViewCell cellSchemaProperty in rowSchemaProperty.Cells)
                {
                    // Only radio-button columns become attributes here. The attribute name is the
                    // header text with spaces removed, so a header "Is Hidden" becomes "IsHidden".
                    // A cell counts as true only when its value is exactly the string "Yes";
                    // anything else, including null, writes the false value.
                    if (cellSchemaProperty.OwningColumn is DataGridViewRadioButtonColumn)
                        elementProperty.SetAttribute(cellSchemaProperty.OwningColumn.HeaderText.Replace(" ", ""),
                            "Yes".Equals(cellSchemaProperty.Value) ? schemaproptruevalue : schemapropfalsevalue);
                }
                elementClass.AppendChild(elementProperty);
            }
        }

        /// <summary>
        /// Saves the schema file for the class being created or the class chosen. An existing file
        /// is loaded and updated; otherwise a new one is built.
        /// </summary>
        private void SaveSchemaXMLFile(string strFilePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The chosen class name is stored in stringGlobalDocumentTypeValue, a form field other
            // code reads too. The new-class textbox text is trimmed, while the combo box text is
            // used as it stands.
            stringGlobalDocumentTypeValue = checkboxNewDSClass.Checked ? textboxNewDSClassName.Text.Trim() : comboboxDSCName.Text;

            bool bFileExist = File.Exists(strFilePath);
            if (bFileExist)
                xmlDoc.Load(strFilePath);
            // bFileExist tells the fill step whether to replace inside the loaded tree or to build
            // a fresh one. The same XmlDocument instance is then saved.
            FillDataIntoSchemaNode(stringGlobalDocumentTypeValue, bFileExist, ref xmlDoc);
            xmlDoc.Save(strFilePath);
        }

        /// <summary>
        /// Builds the document element for one document type in the CSV transformation file. Its
        /// sections are filled in a fixed order: field list, collection hierarchy, document title,
        /// property-to-ACL template and collection-ACL mapping. They are read from the CSV field
        /// grid, mapping grid, collection tree view, title grid and arrayColHirachiesNodeACL. In an
        /// existing file the element is added under the csvTransform node below the root; otherwise
        /// the declaration, root, csvTransform and document elements are created first.
        /// </summary>
        private void FillDataIntoTransformationCSVDocumentNode(string strDocTypeValue, bool bFileExist, ref XmlDocument xmlDoc)
        {
           XmlNode nodeCSVTransRoot = null; 
           XmlNode nodeDocType = null;

           if(bFileExist)
            {
                XmlNode nodeRoot = xmlDoc.DocumentElement;
                nodeCSVTransRoot = nodeRoot.SelectSingleNode(csvTransform);
                // The docType is matched with an XPath predicate; for example, type "Invoice"
                // gives strXPathDocument + "[@docType='Invoice']". Only when exactly one element
                // matches is it removed. With two or more matches they stay in place and a new one
                // is still appended.
                string strXPathDocType = strXPathDocument + "[@docType='" + strDocTypeValue + "']";
                XmlNodeList nodeListDocType = nodeCSVTransRoot.SelectNodes(strXPathDocType);
                // if found one, should need delete it and add a new one
                if(nodeListDocType.Count == 1)
                {
                    foreach (XmlNode existedNodeDocType in nodeListDocType)
                    {
                        existedNodeDocType.ParentNode.RemoveChild(existedNodeDocType);
                    }
                }
                XmlElement elementDocType = xmlDoc.CreateElement(csvDocument);
                XmlNode attAttriabuteName = xmlDoc.CreateNode(XmlNodeType.Attribute, "docType", "");
                attAttriabuteName.Value = strDocTypeValue;
                elementDocType.Attributes.SetNamedItem(attAttriabuteName);

                // The new document element goes after the last child, so a rewritten type moves to
                // the end of the csvTransform node.
                nodeDocType = nodeCSVTransRoot.InsertAfter(elementDocType, nodeCSVTransRoot.LastChild);
            }
            else
            {
                // Add ?xml version="1.0" encoding="UTF-8"? 
                XmlDeclaration xmlDecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmlDecl);                 

                XmlElement rootElement = xmlDoc.CreateElement(csvTransformationRoot);
                XmlNode nodeRoot = xmlDoc.AppendChild(rootElement);

                XmlElement CSVTransRootElement = xmlDoc.CreateElement(csvTransform);
                nodeCSVTransRoot = nodeRoot.AppendChild(CSVTransRootElement);

                XmlElement docTypeElement = xmlDoc.CreateElement(csvDocument);
                XmlNode attAttriabuteName = xmlDoc.CreateNode(XmlNodeType.Attribute, "docType", "");
                attAttriabuteName.Value = strDocTypeValue;
                docTypeElement.Attributes.SetNamedItem(attAttriabuteName);
                nodeDocType = nodeCSVTransRoot.AppendChild(docTypeElement);
            }
            
            // The field list is the first section under the document element.
            XmlNode nodeCSVFieldRoot = xmlDoc.CreateElement(csvFieldList);
            nodeDocType.AppendChild(nodeCSVFieldRoot);

            // fill the csv field according to datagridviewCSVField
            // Add a "File Name" item. Notice: "File Name" sometimes is not in the datagridviewCSVField... 

            for (int indexCSVField=0; indexCSVField < datagridviewCSVField.Rows.Count; indexCSVField++)
            {
                string stringCSVFieldNameItem = datagridviewCSVField.Rows[indexCSVField].Cells["columnFieldName"].Value.ToString();

                // The reserved file-name field is written with its own name as both field and
                // property, without consulting the mapping grid.
                if(stringCSVFieldNameItem.Equals(strReservedFileName))
                {
                    XmlNode nodeCSVField = xmlDoc.CreateElement(csvField);
                    nodeCSVField.InnerText = strReservedFileName;
                    nodeCSVFieldRoot.AppendChild(nodeCSVField);

                    XmlNode nodeDSProperty = xmlDoc.CreateElement(dsProperty);
                    nodeDSProperty.InnerText = strReservedFileName;
                    nodeCSVField.AppendChild(nodeDSProperty);
                }
                else
                {
                    // check if this CSV field is mapped to something in the Mapping. 
                    // if mapped, write the value in the transformation file and look up its type in the mapping
                    // if not mapped, only write the CSV field in the transformation file 
                    string strComment = datagridviewCSVField.Rows[indexCSVField].Cells["columnComments"].Value.ToString();
                    // A field counts as mapped only when its comments cell equals
                    // strMappedComments exactly. Its property then comes from
                    // FindMappedDSPropertyName, and the property's type from the row found by
                    // FindMappedDSPropertyRowIndex.
                    if (strComment.Equals(strMappedComments))
                    {
                        // find the mapped Property
                        string strDSPropertyName = FindMappedDSPropertyName(stringCSVFieldNameItem);

                        // find the mapped property type 
                        int intDSPropertyRowIndex = FindMappedDSPropertyRowIndex(strDSPropertyName); 

                        // The type falls back to "String" when the reverse lookup returns -1. A
                        // field whose lookup gave "DSPropertyNotFound" therefore takes the plain
                        // branch and is written with that text as its property.
                        string strDSPropertyType = "String";
                        if (intDSPropertyRowIndex >= 0 && intDSPropertyRowIndex < dataGridViewMap.Rows.Count)
                            strDSPropertyType = dataGridViewMap.Rows[intDSPropertyRowIndex].Cells["columnType"].Value.ToString();
                         
                        // Date-typed properties carry a fixed dateFormat attribute of "MM/dd/yy".
                        // In both branches the property element sits inside the field element,
                        // after the field name text.
                        if (strDSPropertyType.Equals("Date"))
                        {
                            XmlNode nodeCSVField = xmlDoc.CreateElement(csvField);
                            nodeCSVField.InnerText = stringCSVFieldNameItem;
                            nodeCSVFieldRoot.AppendChild(nodeCSVField);

                            XmlNode nodeDSProperty = xmlDoc.CreateElement(dsProperty);
                            XmlNode attDateFormat = xmlDoc.CreateNode(XmlNodeType.Attribute, "dateFormat", "");
                            attDateFormat.Value = "MM/dd/yy";
                            nodeDSProperty.Attributes.SetNamedItem(attDateFormat);
                            nodeDSProperty.InnerText = strDSPropertyName;
                            nodeCSVField.AppendChild(nodeDSProperty);
                        }
                        else
                        {
                            XmlNode nodeCSVField = xmlDoc.CreateElement(csvField);
                            nodeCSVField.InnerText = stringCSVFieldNameItem;
                            nodeCSVFieldRoot.AppendChild(nodeCSVField);
                            XmlNode nodeDSProperty = xmlDoc.CreateElement(dsProperty);
                            nodeDSProperty.InnerText = strDSPropertyName;
                            nodeCSVField.AppendChild(nodeDSProperty);
                        }
                    }
                    else
                    {
                        // Fields that are not mapped get a field element with no property child.
                        XmlNode nodeCSVField = xmlDoc.CreateElement(csvField);
                        nodeCSVField.InnerText = stringCSVFieldNameItem;
                        nodeCSVFieldRoot.AppendChild(nodeCSVField);
                    }
                } 
            }

            // The collection hierarchy section comes next, built from the tree view.
            XmlNode nodeCSVCollectionRoot = xmlDoc.CreateElement(collectionHierachy);
            nodeDocType.AppendChild(nodeCSVCollectionRoot);

            // fill the treeviewCollectionHirachies.            
            int intCollectionHirachyLevel = 0;
            // The tree is flattened once and reused for the ACL mapping at the end, so both
            // sections list nodes in the same order.
            List<TreeNode> flattendTree = FlattenDepth(treeviewCollectionHirachies);
            foreach (TreeNode nodeEachPathPart in flattendTree)
            {
                // Level-0 nodes are skipped. intCollectionHirachyLevel counts the nodes written so
                // far and puts a separator element before every node after the first. With written
                // nodes A and B the output is A, separator, B, and the separator carries
                // useCSVField set to the false value.
                if (nodeEachPathPart.Level == 0 )
                    continue;
                
                if(intCollectionHirachyLevel > 0)
                {
                    XmlNode nodeCollectionSlash = xmlDoc.CreateElement(collectionTitle);
                    nodeCollectionSlash.InnerText = strCollectionLevelSeperator;
                    XmlNode attUseCSVFieldSeperator = xmlDoc.CreateNode(XmlNodeType.Attribute, useCSVField, "");
                    attUseCSVFieldSeperator.Value = strAttributeUseCSVFieldFalse;
                    nodeCollectionSlash.Attributes.SetNamedItem(attUseCSVFieldSeperator);
                    nodeCSVCollectionRoot.AppendChild(nodeCollectionSlash);
                }

                // Each written tree node becomes a title element holding the node text, with
                // useCSVField set to the true value.
                XmlNode nodeCSVCollection = xmlDoc.CreateElement(collectionTitle);
                nodeCSVCollection.InnerText = nodeEachPathPart.Text;
                XmlNode attUseCSVFieldEachLevel = xmlDoc.CreateNode(XmlNodeType.Attribute, useCSVField, "");
                attUseCSVFieldEachLevel.Value = strAttributeUseCSVFieldTure;
                nodeCSVCollection.Attributes.SetNamedItem(attUseCSVFieldEachLevel);

                // A checked tree node also gets quoteEntity, set to the same true value as its
                // useCSVField attribute.
                if (nodeEachPathPart.Checked)
                {
                    XmlNode attQuoteEntity = xmlDoc.CreateNode(XmlNodeType.Attribute, "quoteEntity", "");
                    attQuoteEntity.Value = strAttributeUseCSVFieldTure;
                    nodeCSVCollection.Attributes.SetNamedItem(attQuoteEntity);
                }
                nodeCSVCollectionRoot.AppendChild(nodeCSVCollection);
                intCollectionHirachyLevel++; 
            }

            // fill the Document Title pattern 
            XmlNode nodeTitleRoot = xmlDoc.CreateElement(documentTitle);
            nodeDocType.AppendChild(nodeTitleRoot);

            // The title pattern is the title grid's rows joined by strUnderScore sections. Three
            // rows give field, separator, field, separator, field (five elements in all). An empty
            // grid leaves the title element empty.
            int indexCSVFieldsInTitle = 0;
            foreach (DataGridViewRow rowDataGridviewTitle in datagridviewDocumentTitle.Rows)
            {
                if (indexCSVFieldsInTitle > 0)
                {
                    XmlNode nodeUnderScore = xmlDoc.CreateElement(titleSection);
                    nodeUnderScore.InnerText = strUnderScore;
                    XmlNode attUseCSVField = xmlDoc.CreateNode(XmlNodeType.Attribute, useCSVField, "");
                    attUseCSVField.Value = strAttributeUseCSVFieldFalse;
                    nodeUnderScore.Attributes.SetNamedItem(attUseCSVField);
                    nodeTitleRoot.AppendChild(nodeUnderScore);
                }

                XmlNode nodeTitleCSVField = xmlDoc.CreateElement(titleSection);
                // Each row contributes the CSV field named in its columnIndexFieldDT cell, with
                // useCSVField true, while the separators carry the false value.
                string strTitleCSVField = rowDataGridviewTitle.Cells["columnIndexFieldDT"].Value.ToString();
                nodeTitleCSVField.InnerText = strTitleCSVField;
                XmlNode attUseCSVFieldTilte = xmlDoc.CreateNode(XmlNodeType.Attribute, useCSVField, "");
                attUseCSVFieldTilte.Value = strAttributeUseCSVFieldTure;
                nodeTitleCSVField.Attributes.SetNamedItem(attUseCSVFieldTilte);
                nodeTitleRoot.AppendChild(nodeTitleCSVField);

                indexCSVFieldsInTitle++;
            }

            // fill the ACLTemplate for PropertyToACL
            XmlNode nodePropertyToACLRoot = xmlDoc.CreateElement(propertyToACLTemplate);
            nodeDocType.AppendChild(nodePropertyToACLRoot);

            // Only mapping rows with a non-empty index field and a type equal to stringmenu
            // produce a property entry in the property-to-ACL template.
            for (int indexPropertyToACLRoot = 0; indexPropertyToACLRoot < dataGridViewMap.Rows.Count; indexPropertyToACLRoot++)
            {
                if (dataGridViewMap.Rows[indexPropertyToACLRoot].Cells["columnIndexFields"].Value.ToString() != "" &&
                    dataGridViewMap.Rows[indexPropertyToACLRoot].Cells["columnType"].Value.ToString() == stringmenu)
                {

                    XmlElement elementPropertyToACLRoot = xmlDoc.CreateElement(dsProp);
                    XmlNode attName = xmlDoc.CreateNode(XmlNodeType.Attribute, strAttributeName, "");
                    attName.Value = dataGridViewMap.Rows[indexPropertyToACLRoot].Cells["columnPropertyName"].Value.ToString();
                    elementPropertyToACLRoot.Attributes.SetNamedItem(attName);
                    XmlNode nodePropertyToACL = nodePropertyToACLRoot.AppendChild(elementPropertyToACLRoot);

                    // The property element is named after the row's columnPropertyName. Its item
                    // children follow only when the custom-properties cell is non-empty.
                    string strCustomProperties = dataGridViewMap.Rows[indexPropertyToACLRoot].Cells["columnCustomProperties"].Value.ToString();
                    if (!strCustomProperties.Equals(""))
                    {
                        // The format: value1;value2|description1;description2
                        string[] strArrayCustomProperties = strCustomProperties.Split(Program.charLine);
                        // The cell is split on Program.charLine into a values part and a
                        // descriptions part, and each part is then split on Program.charSemiComma.
                        string[] strValuesCP = strArrayCustomProperties[0].Split(Program.charSemiComma);
                        string[] strDescriptionsCP = strArrayCustomProperties[1].Split(Program.charSemiComma);
                        // check again
                        if (strValuesCP != null && strDescriptionsCP != null
                            && strValuesCP.Length > 0 && strDescriptionsCP.Length > 0
                            && strValuesCP.Length == strDescriptionsCP.Length)
                        {
                            // Items are written only when values and descriptions pair up one to
                            // one. Two values with two descriptions give two items, value i paired
                            // with description i; two values with three descriptions give none.
                            for (int indexCSV = 0; indexCSV < strValuesCP.Length; indexCSV++)
                            {
                                XmlElement elementValueItem = xmlDoc.CreateElement(dsPropItem);
                                XmlNode attValue = xmlDoc.CreateNode(XmlNodeType.Attribute, strAttributeValue, "");
                                attValue.Value = strValuesCP[indexCSV];
                                elementValueItem.Attributes.SetNamedItem(attValue);

                                XmlNode attACLTemplateDescription = xmlDoc.CreateNode(XmlNodeType.Attribute, strAttributeACLTemplate, "");
                                attACLTemplateDescription.Value = strDescriptionsCP[indexCSV];
                                elementValueItem.Attributes.SetNamedItem(attACLTemplateDescription);
                                nodePropertyToACL.AppendChild(elementValueItem);
                            }
                        }
                    }
                }
            }

            // The ACL mapping lists every non-root tree node again, in the same order as the
            // hierarchy section, each with its level and an ACL placeholder.
            XmlElement elementCSVACLMapping = xmlDoc.CreateElement(csvACLMapping);
            XmlNode nodeCSVACLMapping = nodeDocType.AppendChild(elementCSVACLMapping);

            foreach (TreeNode nodeEachPathPart in flattendTree)
            {
                if (nodeEachPathPart.Level == 0)
                    continue;
                XmlElement elementEachCollection = xmlDoc.CreateElement(csvCollection);
                XmlNode attCollectionLevel = xmlDoc.CreateNode(XmlNodeType.Attribute, csvCollectionLevel, "");
                attCollectionLevel.Value = nodeEachPathPart.Level.ToString();
                elementEachCollection.Attributes.SetNamedItem(attCollectionLevel);

                XmlNode attCollectionACLPlaceHolder = xmlDoc.CreateNode(XmlNodeType.Attribute, csvCollectionACLPlaceHolder, "");
                // The placeholder is looked up by level minus one: a level-1 node reads
                // arrayColHirachiesNodeACL[0] and a level-3 node reads index 2. Nodes on the same
                // level therefore share one entry.
                attCollectionACLPlaceHolder.Value = arrayColHirachiesNodeACL[nodeEachPathPart.Level - 1].ToString();
                elementEachCollection.Attributes.SetNamedItem(attCollectionACLPlaceHolder);

                nodeCSVACLMapping.AppendChild(elementEachCollection);
            }

        }

        /// <summary>
        /// Saves the CSV transformation file for the document type selected in comboboxDSClassName,
        /// storing that type in stringGlobalDocumentTypeValue first. An existing file is loaded and
        /// updated; otherwise a new tree is built. In both cases the result overwrites the path.
        /// </summary>
        private void SaveTransformationXMLFile(string strFilePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            stringGlobalDocumentTypeValue = comboboxDSClassName.SelectedItem.ToString();
            // if file exsits, load it and read the data into treeview etc.
            if (File.Exists(strFilePath))
            {
                xmlDoc.Load(strFilePath);
                FillDataIntoTransformationCSVDocumentNode(stringGlobalDocumentTypeValue, true, ref xmlDoc);
                xmlDoc.Save(strFilePath);
            }
            else
            {
                FillDataIntoTransformationCSVDocumentNode(stringGlobalDocumentTypeValue, false, ref xmlDoc);
                xmlDoc.Save(strFilePath);
            }
        }

        /// <summary>
        /// Writes one class's property lists into the image store file. The file holds three pages
        /// (search, document viewer and document editor), each with a classes element. A class
        /// element named strDocTypeValue is placed in every page, and each class gets a properties
        /// element listing the mapping-grid rows flagged for that page.
        /// </summary>
        private void FillDataIntoImageStoreCSVDocumentNode(string strDocTypeValue, bool bFileExist, ref XmlDocument xmlDoc)
        {
            XmlNode nodeSTIARoot = null;
            XmlNode nodePages = null;
            XmlNode nodePage1 = null;
            XmlNode nodePage2 = null;
            XmlNode nodePage3 = null;
            XmlNode nodeDocTypes1 = null;
            XmlNode nodeDocTypes2 = null;
            XmlNode nodeDocTypes3 = null;
            XmlNode nodeDocType1 = null;
            XmlNode nodeDocType2 = null;
            XmlNode nodeDocType3 = null;

            if (bFileExist)
            {
                nodeSTIARoot = xmlDoc.DocumentElement;
                nodePages = nodeSTIARoot.SelectSingleNode(is_pages);
                // An existing file must keep the layout built below: a pages element with at least
                // three page children, each having its classes element as first child. Pages are
                // taken by position, not by name.
                nodePage1 = nodePages.ChildNodes[0];
                nodePage2 = nodePages.ChildNodes[1];
                nodePage3 = nodePages.ChildNodes[2];

                nodeDocTypes1 = nodePage1.ChildNodes[0];
                nodeDocTypes2 = nodePage2.ChildNodes[0];
                nodeDocTypes3 = nodePage3.ChildNodes[0];

                string strXPathClassName = strXPathClass + "[@name='" + strDocTypeValue + "']";
                // The class is searched wherever strXPathClass reaches from the root. With one to
                // three matches (one per page in the expected case), all are removed before three
                // new class elements are appended. With none, or more than three, nothing is
                // removed and the three new ones are appended alongside.
                XmlNodeList nodeListDocType = nodeSTIARoot.SelectNodes(strXPathClassName);
                //Search page.
                if (nodeListDocType.Count > 0 && nodeListDocType.Count <= 3) //3 classes while search page, dv page or edit page
                {
                    // delete and recreate.
                    foreach (XmlNode existedNodeDocType in nodeListDocType)
                    {
                        existedNodeDocType.ParentNode.RemoveChild(existedNodeDocType);
                    }
                    //prepare class
                    XmlElement elementDocType1 = xmlDoc.CreateElement(is_class);
                    XmlNode attAttriabuteName = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                    attAttriabuteName.Value = strDocTypeValue;
                    elementDocType1.Attributes.SetNamedItem(attAttriabuteName);
                    // Each new class element is appended after the last existing class of its
                    // page.
                    nodeDocType1 = nodeDocTypes1.InsertAfter(elementDocType1, nodeDocTypes1.LastChild);

                    XmlElement elementDocType2 = xmlDoc.CreateElement(is_class);
                    XmlNode attAttriabuteName2 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                    attAttriabuteName2.Value = strDocTypeValue;
                    elementDocType2.Attributes.SetNamedItem(attAttriabuteName2);
                    nodeDocType2 = nodeDocTypes2.InsertAfter(elementDocType2, nodeDocTypes2.LastChild);

                    XmlElement elementDocType3 = xmlDoc.CreateElement(is_class);
                    XmlNode attAttriabuteName3 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                    attAttriabuteName3.Value = strDocTypeValue;
                    elementDocType3.Attributes.SetNamedItem(attAttriabuteName3);
                    nodeDocType3 = nodeDocTypes3.InsertAfter(elementDocType3, nodeDocTypes3.LastChild);
                    // end delete all places and recreate
                }
                else //no found, create them up.
                {
                    // prepare class
                    XmlElement elementDocType1 = xmlDoc.CreateElement(is_class);
                    XmlNode attAttriabuteName = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                    attAttriabuteName.Value = strDocTypeValue;
                    elementDocType1.Attributes.SetNamedItem(attAttriabuteName);
                    nodeDocType1 = nodeDocTypes1.InsertAfter(elementDocType1, nodeDocTypes1.LastChild);

                    XmlElement elementDocType2 = xmlDoc.CreateElement(is_class);
                    XmlNode attAttriabuteName2 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                    attAttriabuteName2.Value = strDocTypeValue;
                    elementDocType2.Attributes.SetNamedItem(attAttriabuteName2);
                    nodeDocType2 = nodeDocTypes2.InsertAfter(elementDocType2, nodeDocTypes2.LastChild);

                    XmlElement elementDocType3 = xmlDoc.CreateElement(is_class);
                    XmlNode attAttriabuteName3 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                    attAttriabuteName3.Value = strDocTypeValue;
                    elementDocType3.Attributes.SetNamedItem(attAttriabuteName3);
                    nodeDocType3 = nodeDocTypes3.InsertAfter(elementDocType3, nodeDocTypes3.LastChild);
                    // End prepare class and add.
                }
            }
            else
            {
                // A new file gets a declaration, the root, and a description block holding the
                // tool name, the author from strUserNameInReg and the creation time, followed by
                // the pages.
                XmlDeclaration xmlDecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmlDecl);

                XmlElement rootElement = xmlDoc.CreateElement(is_imagestore);
                nodeSTIARoot = xmlDoc.AppendChild(rootElement);

                XmlElement descriptionElement = xmlDoc.CreateElement(is_description);
                XmlNode nodeDesc = nodeSTIARoot.AppendChild(descriptionElement);

                XmlElement descToolElement = xmlDoc.CreateElement(is_descriptiontool);
                descToolElement.InnerText = strToolName;
                nodeDesc.AppendChild(descToolElement);
                
                XmlElement descAuthorElement = xmlDoc.CreateElement(is_descriptionauthor);
                descAuthorElement.InnerText = strUserNameInReg;
                nodeDesc.AppendChild(descAuthorElement);

                XmlElement descCreatedElement = xmlDoc.CreateElement(is_descriptioncreated);
                // "F" is the full date/time pattern of the current culture, so the form of this
                // text depends on the machine's locale.
                descCreatedElement.InnerText = DateTime.Now.ToString("F");
                nodeDesc.AppendChild(descCreatedElement);

                XmlElement pagesElement = xmlDoc.CreateElement(is_pages);
                nodePages = nodeSTIARoot.AppendChild(pagesElement);

                // Pages are created in the fixed order search, document viewer, editor, which
                // matches the positional lookup used for existing files.
                XmlElement page1Element = xmlDoc.CreateElement(is_page);
                XmlNode attAttriabuteName = xmlDoc.CreateNode(XmlNodeType.Attribute, is_pagename, "");
                attAttriabuteName.Value = is_searchpage;
                page1Element.Attributes.SetNamedItem(attAttriabuteName);
                nodePage1 = nodePages.AppendChild(page1Element);

                XmlElement docTypesElement = xmlDoc.CreateElement(is_classes);
                nodeDocTypes1 = nodePage1.AppendChild(docTypesElement);

                XmlElement eachDocTypeElement = xmlDoc.CreateElement(is_class);
                XmlNode attAttriabuteName2 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                attAttriabuteName2.Value = strDocTypeValue;
                eachDocTypeElement.Attributes.SetNamedItem(attAttriabuteName2);
                nodeDocType1 = nodeDocTypes1.AppendChild(eachDocTypeElement);

                //page2
                XmlElement page2Element = xmlDoc.CreateElement(is_page);
                XmlNode attAttriabuteName3 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_pagename, "");
                attAttriabuteName3.Value = is_docviewerpage;
                page2Element.Attributes.SetNamedItem(attAttriabuteName3);
                nodePage2 = nodePages.AppendChild(page2Element);

                XmlElement docTypes2Element = xmlDoc.CreateElement(is_classes);
                nodeDocTypes2 = nodePage2.AppendChild(docTypes2Element);

                XmlElement eachDoc2TypeElement = xmlDoc.CreateElement(is_class);
                XmlNode attAttriabuteName4 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                attAttriabuteName4.Value = strDocTypeValue;
                eachDoc2TypeElement.Attributes.SetNamedItem(attAttriabuteName4);
                nodeDocType2 = nodeDocTypes2.AppendChild(eachDoc2TypeElement);

                //page3
                XmlElement page3Element = xmlDoc.CreateElement(is_page);
                XmlNode attAttriabuteName5 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_pagename, "");
                attAttriabuteName5.Value = is_doceditorpage;
                page3Element.Attributes.SetNamedItem(attAttriabuteName5);
                nodePage3 = nodePages.AppendChild(page3Element);

                XmlElement docTypes3Element = xmlDoc.CreateElement(is_classes);
                nodeDocTypes3 = nodePage3.AppendChild(docTypes3Element);

                XmlElement eachDoc3TypeElement = xmlDoc.CreateElement(is_class);
                XmlNode attAttriabuteName6 = xmlDoc.CreateNode(XmlNodeType.Attribute, is_classname, "");
                attAttriabuteName6.Value = strDocTypeValue;
                eachDoc3TypeElement.Attributes.SetNamedItem(attAttriabuteName6);
                nodeDocType3 = nodeDocTypes3.AppendChild(eachDoc3TypeElement);
            }

            XmlNode nodeSTIAPropertyRoot = xmlDoc.CreateElement(is_properties);
            // Each page's properties element is filled by its own pass over the mapping grid. The
            // search page uses columnUseInSearchPage, the viewer columnUseInSBSView and the editor
            // columnUseInSBSEdit. A row flagged for two pages appears in both lists, in grid
            // order.
            nodeDocType1.AppendChild(nodeSTIAPropertyRoot);  //prepare property for search page

            for (int indeximagestropInSearch = 0; indeximagestropInSearch < dataGridViewMap.Rows.Count; indeximagestropInSearch++)
            {
                // The flag cell is cast to bool, so every row must hold a boolean value in these
                // columns.
                if ((bool)dataGridViewMap.Rows[indeximagestropInSearch].Cells["columnUseInSearchPage"].Value == true)
                {
                    XmlNode nodeSTIAProperty = xmlDoc.CreateElement(is_property);
                    XmlNode attPropertyName = xmlDoc.CreateNode(XmlNodeType.Attribute, is_propertyname, "");
                    attPropertyName.Value = dataGridViewMap.Rows[indeximagestropInSearch].Cells["columnPropertyName"].Value.ToString();
                    nodeSTIAProperty.Attributes.SetNamedItem(attPropertyName);
                    nodeSTIAPropertyRoot.AppendChild(nodeSTIAProperty);
                }
            }

            XmlNode nodeSTIAProperty1Root = xmlDoc.CreateElement(is_properties);
            nodeDocType2.AppendChild(nodeSTIAProperty1Root);  //prepare property for details page

            for (int indeximagestropInSearch = 0; indeximagestropInSearch < dataGridViewMap.Rows.Count; indeximagestropInSearch++)
            {
                if ((bool)dataGridViewMap.Rows[indeximagestropInSearch].Cells["columnUseInSBSView"].Value == true)
                {
                    XmlNode nodeSTIAProperty = xmlDoc.CreateElement(is_property);
                    XmlNode attPropertyName = xmlDoc.CreateNode(XmlNodeType.Attribute, is_propertyname, "");
                    attPropertyName.Value = dataGridViewMap.Rows[indeximagestropInSearch].Cells["columnPropertyName"].Value.ToString();
                    nodeSTIAProperty.Attributes.SetNamedItem(attPropertyName);
                    nodeSTIAProperty1Root.AppendChild(nodeSTIAProperty);
                }
            }

            XmlNode nodeSTIAProperty2Root = xmlDoc.CreateElement(is_properties);
            nodeDocType3.AppendChild(nodeSTIAProperty2Root);  //prepare property for editor page

            for (int indeximagestropInSearch = 0; indeximagestropInSearch < dataGridViewMap.Rows.Count; indeximagestropInSearch++)
            {
                if ((bool)dataGridViewMap.Rows[indeximagestropInSearch].Cells["columnUseInSBSEdit"].Value == true)
                {
                    XmlNode nodeSTIAProperty = xmlDoc.CreateElement(is_property);
                    XmlNode attPropertyName = xmlDoc.CreateNode(XmlNodeType.Attribute, is_propertyname, "");
                    attPropertyName.Value = dataGridViewMap.Rows[indeximagestropInSearch].Cells["columnPropertyName"].Value.ToString();
                    nodeSTIAProperty.Attributes.SetNamedItem(attPropertyName);
                    nodeSTIAProperty2Root.AppendChild(nodeSTIAProperty);
                }
            }
        }

        /// <summary>
        /// Saves the image store file for the class selected in comboboxDSClassName. An existing
        /// file is loaded and updated, otherwise a new one is built, and the path is always
        /// overwritten.
        /// </summary>
        private void SaveImageStoreXMLFile(string strFilePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            stringGlobalDocumentTypeValue = comboboxDSClassName.SelectedItem.ToString();

            if (File.Exists(strFilePath))
            {
                xmlDoc.Load(strFilePath);
                FillDataIntoImageStoreCSVDocumentNode(stringGlobalDocumentTypeValue, true, ref xmlDoc);
                xmlDoc.Save(strFilePath);
            }
            else
            {
                FillDataIntoImageStoreCSVDocumentNode(stringGlobalDocumentTypeValue, false, ref xmlDoc);
                xmlDoc.Save(strFilePath);
            }
        }

        /// <summary>
        /// Keeps the tabs in step with the loaded files. Tabs 0 and 2 only refresh the control
        /// state. Tab 1 also rebuilds its lists from the current grids, so edits made on the first
        /// tab show up each time tab 1 is entered.
        /// </summary>
        private void tabControlMappingPageSTIA_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intTableIndex = tabControlMappingPageSTIA.SelectedIndex;
            // Field to Property Transformation Setup
            if (intTableIndex == 0)
            {
                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
            else if(intTableIndex == 1) // Doc ACL and Folder ACL Generatin Setup
            {
                // When the CSV or schema file is missing, the control state is set before the
                // refresh as well as after it.
                if((!bCSVFileOpened)  || (!bSchemaFileOpened))
                {
                    SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
                }

                // refresh the document title format list 
                Program.arrayListgIndexFieldName.Clear();

                // The shared index-field list is refilled from the CSV field grid in row order
                // before the title pattern data is reassigned from it.
                for (int indexCSVTitleCombinationStructureItem = 0; indexCSVTitleCombinationStructureItem < datagridviewCSVField.Rows.Count; indexCSVTitleCombinationStructureItem++)
                {
                    Program.arrayListgIndexFieldName.Add(datagridviewCSVField.Rows[indexCSVTitleCombinationStructureItem].Cells["columnFieldName"].Value.ToString());
                }
                // refresh the datagridview - datagridviewCSVField
                AssignDocumentTitlePatternTextBoxData();

                // ACL names from Program.arrayListACL are added as one-cell rows. Nulls are
                // skipped, as are names that IsThisACLEntryNameAlreadyInACLList reports as
                // present, so entering the tab again does not duplicate rows.
                foreach (string strACLEntryNameInArrayItem in Program.arrayListACL)
                {
                    if (strACLEntryNameInArrayItem != null)
                    {
                        if (!IsThisACLEntryNameAlreadyInACLList(strACLEntryNameInArrayItem))
                        {
                            DataGridViewRow dataGridViewRowACLList = new DataGridViewRow();
                            DataGridViewCell dataGridViewCellContent = new DataGridViewTextBoxCell();
                            dataGridViewCellContent.Value = strACLEntryNameInArrayItem;
                            dataGridViewRowACLList.Cells.Add(dataGridViewCellContent);

                            dataGridViewACLPlaceHolderList.Rows.Add(dataGridViewRowACLList);
                        }
                    }
                }
                // refresh content, it is differnt from the above.
                ReListUGDataGridViewContent();

                // do not clear anything, just set the right format, when leave the tabpage
                AssignDataGridGroupMemberPermissionsFormatOnly();
                // Selection is cleared after formatting so that no permission row is left
                // highlighted.
                dataGridViewUGMemberPermissions.ClearSelection();

                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
            else if(intTableIndex == 2) // generating STIA file 
            {
                SetRelatedUIControlState(bCSVFileOpened, bSchemaFileOpened, bUserGroupFileOpened);
            }
        }

        /// <summary>
        /// Shows an open-file dialog filtered to CSV files, with an all-files option. On OK the
        /// path is stored in stringCSVTemplateFileName and shown in textboxCSVFile. On cancel both
        /// keep their values, and the earlier file name is returned.
        /// </summary>
        private string SelectCSVFile(string initialDirectory)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog.InitialDirectory = initialDirectory;
            openFileDialog.Title = "Select a CSV file";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                stringCSVTemplateFileName = openFileDialog.FileName;
                this.textboxCSVFile.Text = openFileDialog.FileName;
            }
            // The dialog is created on each call and disposed here once its result has been read.
            openFileDialog.Dispose();
            return stringCSVTemplateFileName;
        }

        /// <summary>
        /// Returns the zero-based index of the first header item that equals strReservedFileName
        /// after trimming, or -1 when none does; an empty array also gives -1.
        /// </summary>
        private int CheckFileNameFieldPosition(string[] strArrayCSVField)
        {
            int nFileNameFieldPosition = -1;
            for (int indexCSVField = 0; indexCSVField < strArrayCSVField.Length; indexCSVField++)
            {
                string stringItemInCSVField = strArrayCSVField[indexCSVField];

                // remove the 'Paragraph double quote' using trim in case there is any string quated by " " like "Employee Name"
                char[] charTrim = new char[] { '"' };
                // Whitespace is trimmed before quotes are stripped, so spaces outside quotes go
                // but spaces inside stay: '  "X"  ' becomes X, while '" X "' becomes ' X '.
                // TrimStart and TrimEnd remove every leading and trailing quote, not just one.
                stringItemInCSVField = stringItemInCSVField.Trim();
                string strFieldInFirstLine = stringItemInCSVField.TrimStart(charTrim);
                strFieldInFirstLine = strFieldInFirstLine.TrimEnd(charTrim);

                // The comparison is exact and case-sensitive, and the loop stops at the first
                // match.
                if (strFieldInFirstLine.Equals(strReservedFileName))
                {
                    nFileNameFieldPosition = indexCSVField;
                    break;
                }
            } // end for loop
            return nFileNameFieldPosition;
        }
    }
}
