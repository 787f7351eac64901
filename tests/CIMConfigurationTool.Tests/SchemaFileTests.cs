/*
 * Tests writing a DS schema XML file from the schema property grid, either for a new class or for
 * a class picked from the loaded schema. Generate runs the generate handler into a fixed path in
 * the test folder and loads the written file. The tests check the class attributes, the property
 * rows and that a class of the same name is replaced when saved again.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    public class SchemaFileTests : SchemaFormTest
    {
        DataGridView Props { get { return Get<DataGridView>("datagridviewSchemaModification"); } }
        string SchemaPath { get { return Path.Combine(dir, "newschema.xml"); } }

        XmlDocument Generate()
        {
            // Repeated generates into one path can warn that the file already exists; any other
            // message fails the test.
            foreach (string message in Run("buttonGenerateSchema_Click", Dialogs.File(SchemaPath)))
                Assert.Contains("already exists", message);
            XmlDocument doc = new XmlDocument();
            doc.Load(SchemaPath);
            return doc;
        }

        [Fact]
        public void CreateClassSwitchesNameInputs()
        {
            // The new-class check box switches between typing a new name and picking from the
            // combo box, and only one of the two is enabled at a time.
            Assert.False(Get<TextBox>("textboxNewDSClassName").Enabled);
            CheckBox create = Get<CheckBox>("checkboxNewDSClass");
            create.Checked = true;
            Assert.True(Get<TextBox>("textboxNewDSClassName").Enabled);
            Assert.False(Get<ComboBox>("comboboxDSCName").Enabled);
            create.Checked = false;
            Assert.False(Get<TextBox>("textboxNewDSClassName").Enabled);
            Assert.True(Get<ComboBox>("comboboxDSCName").Enabled);
        }

        [Fact]
        public void NewClassFileHoldsEditedPropertyRows()
        {
            // Tab 2 holds the schema grid; with a new class named, its first row reads MyDSProp of
            // type URL.
            Get<TabControl>("tabControlMappingPageSTIA").SelectedIndex = 2;
            Get<CheckBox>("checkboxNewDSClass").Checked = true;
            Get<TextBox>("textboxNewDSClassName").Text = "Contract";
            Run("buttonOpenSchema_Click");
            Run("buttonOpenSchema_Click");
            Assert.Equal("MyDSProp", Props.Rows[0].Cells["columnDSPropName"].Value);
            Assert.Equal("URL", Props.Rows[0].Cells["columnDSType"].Value);
            Props.Rows[1].Cells["columnDSPropName"].Value = "party";
            Props.Rows[1].Cells["columnDSType"].Value = "Date";
            Props.Rows[1].Cells["columnRequired"].Value = "Yes";
            Props.Rows[1].Cells["columnVisible"].Value = "No";

            // The written class clones Document. The edited row keeps the label My DSProp, and
            // Required Yes becomes -1 while Visible No becomes 0.
            XmlDocument doc = Generate();
            XmlNode schemaClass = doc.SelectSingleNode("/DSSchema/Class[@ClassName='Contract']");
            Assert.Equal("Document", schemaClass.Attributes["BaseClassName"].Value);
            Assert.Equal("Document", schemaClass.Attributes["CloneFrom"].Value);
            Assert.Equal(2, schemaClass.SelectNodes("Property").Count);
            XmlNode party = schemaClass.SelectSingleNode("Property[@name='party']");
            Assert.Equal("My DSProp", party.Attributes["PropertyLabel"].Value);
            Assert.Equal("Date", party.Attributes["type"].Value);
            Assert.Equal("-1", party.Attributes["Required"].Value);
            Assert.Equal("0", party.Attributes["Visible"].Value);
        }

        [Fact]
        public void SavingAgainReplacesClassOfSameName()
        {
            OpenCsvAndSchema();
            ComboBox classes = Get<ComboBox>("comboboxDSCName");
            // The combo box lists the loaded schema's classes in order: Document, then Invoice.
            Assert.Equal(new object[] { "Document", "Invoice" }, new[] { classes.Items[0], classes.Items[1] });
            classes.SelectedItem = "Invoice";
            // The sequence is Invoice, then the new Contract, then Invoice again. The file ends
            // with one Invoice of two properties and no CloneFrom, and with Contract kept.
            Run("buttonOpenSchema_Click");
            Generate();
            Run("buttonOpenSchema_Click");
            Get<CheckBox>("checkboxNewDSClass").Checked = true;
            Get<TextBox>("textboxNewDSClassName").Text = "Contract";
            Generate();
            Get<CheckBox>("checkboxNewDSClass").Checked = false;
            XmlDocument doc = Generate();

            Assert.Equal(1, doc.SelectNodes("//Class[@ClassName='Invoice']").Count);
            Assert.Equal(2, doc.SelectNodes("//Class[@ClassName='Invoice']/Property").Count);
            Assert.Null(doc.SelectSingleNode("//Class[@ClassName='Invoice']/@CloneFrom"));
            Assert.Equal(1, doc.SelectNodes("//Class[@ClassName='Contract']").Count);
        }

        [Fact]
        public void GenerateRefusesWithoutClassName()
        {
            Get<CheckBox>("checkboxNewDSClass").Checked = true;
            // With the new-class box checked and no name typed, generate refuses and writes no
            // file.
            Assert.Equal(new[] { "You need select or create a DS Class before generate schema file!" }, Run("buttonGenerateSchema_Click"));
            Assert.False(File.Exists(SchemaPath));
        }
    }
}
