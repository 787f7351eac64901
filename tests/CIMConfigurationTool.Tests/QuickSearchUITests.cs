/*
 * Tests writing the quick search UI XML from the map grid's use-in check box columns, with the CSV
 * and schema opened through SchemaFormTest. Ticks set cell values directly. The file is then
 * written by the generate handler or by calling SaveImageStoreXMLFile on the form, and read back
 * with XPath to check pages, classes and properties.
 */
using System.Xml;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    public class QuickSearchUITests : SchemaFormTest
    {
        void Tick(string property, string column)
        {
            // Row maps a schema property to its map-grid row. The value is set with no edit
            // session.
            Map.Rows[Row(property)].Cells[column].Value = true;
        }

        XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        static int Count(XmlDocument doc, string xpath)
        {
            return doc.SelectNodes(xpath).Count;
        }

        [Fact]
        public void NewFileHoldsThreePagesWithTickedProperties()
        {
            OpenCsvAndSchema();
            Tick("owner", "columnUseInSearchPage");
            Tick("title", "columnUseInSearchPage");
            Tick("region", "columnUseInSBSView");
            Tick("owner", "columnUseInSBSEdit");
            string path = System.IO.Path.Combine(dir, "ui.xml");
            // Each use-in column feeds one page: search, docviewer and doceditor. Each page lists
            // its ticked properties in grid row order.
            Run("buttonGenerateQuickSearchUI_Click", Dialogs.File(path));

            XmlDocument doc = Load(path);
            Assert.Equal("imagestore", doc.DocumentElement.Name);
            Assert.NotEqual("", doc.SelectSingleNode("/imagestore/description/tool").InnerText);
            Assert.NotNull(doc.SelectSingleNode("/imagestore/description/created"));
            // Format slot 0 takes the page name, and only the Document class is looked at.
            string page = "/imagestore/pages/page[@name='{0}']/classes/class[@name='Document']/properties/property";
            XmlNodeList search = doc.SelectNodes(string.Format(page, "search"));
            Assert.Equal(new[] { "owner", "title" }, new[] { search[0].Attributes["name"].Value, search[1].Attributes["name"].Value });
            Assert.Equal(2, search.Count);
            Assert.Equal("region", doc.SelectSingleNode(string.Format(page, "docviewer")).Attributes["name"].Value);
            Assert.Equal("owner", doc.SelectSingleNode(string.Format(page, "doceditor")).Attributes["name"].Value);
        }

        [Fact]
        public void SavingAgainReplacesSameClassAndKeepsOtherClass()
        {
            OpenCsvAndSchema();
            string path = System.IO.Path.Combine(dir, "ui.xml");
            Tick("owner", "columnUseInSearchPage");
            // The second save to the same file replaces the Document class on each of the three
            // pages, so three Document classes remain and search holds both ticks. A save for
            // Invoice then adds one class per page, giving two classes under doceditor.
            Reach.Call(form, "SaveImageStoreXMLFile", path);
            Tick("title", "columnUseInSearchPage");
            Reach.Call(form, "SaveImageStoreXMLFile", path);

            XmlDocument doc = Load(path);
            Assert.Equal(3, Count(doc, "//class[@name='Document']"));
            Assert.Equal(2, Count(doc, "//page[@name='search']//class[@name='Document']/properties/property"));

            Get<System.Windows.Forms.ComboBox>("comboboxDSClassName").SelectedItem = "Invoice";
            Reach.Call(form, "SaveImageStoreXMLFile", path);
            doc = Load(path);
            Assert.Equal(3, Count(doc, "//class[@name='Document']"));
            Assert.Equal(3, Count(doc, "//class[@name='Invoice']"));
            Assert.Equal(2, Count(doc, "//page[@name='doceditor']/classes/class"));
        }

        [Fact]
        public void GenerateRefusesWithoutSchema()
        {
            // No CSV or schema is opened here, so the handler refuses with only this message.
            Assert.Equal(new[] { "You need open a DS Schema file before generate quick search UI file!" },
                Run("buttonGenerateQuickSearchUI_Click"));
        }

        [Fact]
        public void ImportRefusesNonXmlFile()
        {
            Assert.Equal(new[] { "The XML file you opened is not a valid Docushare Quick Search UI file!" },
                Run("buttonImportFCRUIFile_Click", Dialogs.File(WriteFile("ui.xml", "not xml"))));
        }
    }
}
