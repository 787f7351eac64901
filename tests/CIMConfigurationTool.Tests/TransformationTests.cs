/*
 * These tests cover the transformation XML that the form writes. SetUp builds every input through
 * the form: a four-field CSV, the shared schema, three mappings, document title sections and
 * collection levels on the second tab, and one permission group with a member. Generate runs the
 * generate handler, answers its file dialog with a fixed path in the test folder, and loads the
 * written file. The tests then check nodes by XPath. They also check that saving again replaces
 * only the same class's Document, and the order in which generation is refused.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    public class TransformationTests : PermissionFormTest
    {
        /// <summary>
        /// The path is inside the per-test temporary folder, so the file doesn't exist until the
        /// first Generate.
        /// </summary>
        string Path1 { get { return Path.Combine(dir, "transform.xml"); } }

        /// <summary>Everything the transformation file is made from, set up through the form.</summary>
        void SetUp()
        {
            // The CSV rows are FileName 0, Writer 1, Area 2 and Year 3. The three mappings below
            // make Writer owner, Area region and Year received.
            Assert.Empty(Run("buttonCSVFile_Click", Dialogs.File(WriteFile("in.csv", "FileName,Writer,Area,Year"))));
            Assert.Empty(Run("buttonDSSchema_Click", Dialogs.File(WriteFile("schema.xml", SchemaFormTest.Schema))));
            MapField(1, "owner");
            MapField(2, "region");
            MapField(3, "received");
            // Selecting the second tab and pumping events lets that page show before its controls
            // are used.
            Get<TabControl>("tabControlMappingPageSTIA").SelectedIndex = 1;
            Application.DoEvents();
            AddTitle("Writer");
            AddTitle("Year");
            AddLevel(Tree.Nodes[0], "Year", true);
            AddLevel(Tree.Nodes[0].Nodes[0], "Area");
            OpenUsersAndGroups();
            AddGroup("Readers");
            SelectGroup(0);
            AddMembers(1, "jsmith");
            Tick(0, "columnReader");
        }

        XmlDocument Generate()
        {
            // A save into an existing file may raise a message containing "already exists".
            // Dialogs answers it with the first button, and any other message fails the test.
            foreach (string message in Run("buttonGenerateTransformation_Click", Dialogs.File(Path1)))
                Assert.Contains("already exists", message);
            XmlDocument doc = new XmlDocument();
            doc.Load(Path1);
            return doc;
        }

        static string Text(XmlNodeList nodes)
        {
            // Each node's text is followed by "|" unless it has useCSVField="false". For example,
            // the sections Writer, "_" and Year give "Writer|_Year|", which marks "_" as fixed
            // text between two field sections.
            string text = "";
            foreach (XmlNode node in nodes)
                text += node.InnerText + (node.Attributes["useCSVField"] != null && node.Attributes["useCSVField"].Value == "false" ? "" : "|");
            return text;
        }

        [Fact]
        public void NewFileHoldsDocumentAndACLTemplate()
        {
            SetUp();
            XmlDocument doc = Generate();
            XmlNode document = doc.SelectSingleNode("/TransformationRoot/Transform/Document[@docType='Document']");
            Assert.NotNull(document);

            // Fields follow CSV order: FileName, then owner from Writer, region, and received from
            // Year. received carries the date format, and with four CSV fields there is no fifth
            // property.
            Assert.Equal("FileName", document.SelectSingleNode("FieldList/Field[1]/Property").InnerText);
            Assert.Equal("owner", document.SelectSingleNode("FieldList/Field[2]/Property").InnerText);
            Assert.Equal("MM/dd/yy", document.SelectSingleNode("FieldList/Field[4]/Property/@dateFormat").Value);
            Assert.Null(document.SelectSingleNode("FieldList/Field[5]/Property"));

            Assert.Equal("Year|/Area|", Text(document.SelectNodes("CollectionHierarchy/CollectionTitle")));
            // Collection titles are Year, "/" and Area. Only the first one carries quoteEntity.
            Assert.Equal("true", document.SelectSingleNode("CollectionHierarchy/CollectionTitle[1]/@quoteEntity").Value);
            Assert.Null(document.SelectSingleNode("CollectionHierarchy/CollectionTitle[3]/@quoteEntity"));
            Assert.Equal("Writer|_Year|", Text(document.SelectNodes("DocumentTitle/TitleSection")));

            // The region property's two menu entries are written with their templates, which are
            // still Inherits.
            XmlNodeList items = document.SelectNodes("PropertyToACLTemplate/prop[@name='region']/item");
            Assert.Equal(2, items.Count);
            Assert.Equal("South", items[1].Attributes["value"].Value);
            Assert.Equal("Inherits", items[1].Attributes["ACLTemplate"].Value);
            Assert.Equal("2", document.SelectSingleNode("ACLMapping/Collection[2]/@level").Value);
            Assert.Equal("Inherits", document.SelectSingleNode("ACLMapping/Collection[2]/@ACLPlaceHolder").Value);

            // With only the reader right ticked for the group, read_history is 1 while
            // write_content and manager are 0.
            XmlNode entry = doc.SelectSingleNode("/TransformationRoot/ACLTemplate/groups[@serverID='srv-7']/group[@name='Readers']/entry");
            Assert.Equal("User-10", entry.Attributes["principal"].Value);
            Assert.Equal("1", entry.Attributes["read_history"].Value);
            Assert.Equal("0", entry.Attributes["write_content"].Value);
            Assert.Equal("0", entry.Attributes["manager"].Value);
        }

        [Fact]
        public void SavingAgainReplacesSameClassAndKeepsOtherClass()
        {
            SetUp();
            Generate();
            Generate();
            ComboBox classes = Get<ComboBox>("comboboxDSClassName");
            // Only the combo's selection changes. The third save is written under docType Invoice,
            // beside the Document written earlier.
            classes.SelectedItem = "Invoice";
            XmlDocument doc = Generate();

            // Each class appears once after three saves, and the permission template, server group
            // and member entry are not repeated.
            Assert.Equal(1, doc.SelectNodes("//Document[@docType='Document']").Count);
            Assert.Equal(1, doc.SelectNodes("//Document[@docType='Invoice']").Count);
            Assert.Equal(1, doc.SelectNodes("//ACLTemplate").Count);
            Assert.Equal(1, doc.SelectNodes("//groups[@serverID='srv-7']").Count);
            Assert.Equal(1, doc.SelectNodes("//group[@name='Readers']/entry").Count);
        }

        [Fact]
        public void GenerateRefusesWithoutSchemaMappingOrTitle()
        {
            // The refusals come in order. There is no schema yet, then no field is mapped, then no
            // title section exists, and the file is never written.
            Assert.Equal(new[] { "You need open a DS Schema file before generate quick search UI file!" }, Run("buttonGenerateTransformation_Click"));
            Assert.Empty(Run("buttonCSVFile_Click", Dialogs.File(WriteFile("in.csv", "FileName,Writer"))));
            Assert.Empty(Run("buttonDSSchema_Click", Dialogs.File(WriteFile("schema.xml", SchemaFormTest.Schema))));
            Assert.Equal(new[] { "There is at least one Index Field should map to DocuShare Properties!" }, Run("buttonGenerateTransformation_Click"));
            MapField(1, "owner");
            Assert.Equal(new[] { "Please select at least one CSV filed for Document Title!" }, Run("buttonGenerateTransformation_Click"));
            Assert.False(File.Exists(Path1));
        }
    }
}
