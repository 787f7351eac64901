/*
 * These tests cover the main form's schema mapping page. Through SchemaFormTest, each test opens a
 * CSV header file and the schema export below with the form's own button handlers, and answers the
 * file dialogs. It then checks the property grid (Map) and the CSV field grid (Csv). A mapping is
 * made by selecting one row in each grid and running the left-to-right handler. Run returns the
 * message-box texts as a list, so an empty list means nothing was refused. Program's shared lists
 * are cleared by FormTest before each test, so any entry a test adds starts from empty.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    /// <summary>A form with a CSV file and a schema export opened through its own handlers.</summary>
    public abstract class SchemaFormTest : FormTest
    {
        /// <summary>
        /// TransformationTests also uses this schema. Invoice's base class is Document and Folder's
        /// is Collection, and only Document and Invoice are offered. The Document properties cover
        /// each case the grid filters or marks: hidden, system with a default, system and
        /// read-only, and required with a default. The region property carries two menu entries.
        /// </summary>
        public const string Schema = @"<export><schema_root>
  <schema_class classname='Document' baseclassname='Document'>
    <schema_prop className='Document' name='owner' type='10' visible='true' system='false' required='true' readOnly='false' />
    <schema_prop className='Document' name='region' type='9' visible='true' system='false' required='false' readOnly='false'>
      <AdditionalMimeTypes name='North' /><AdditionalMimeTypes name='South' />
    </schema_prop>
    <schema_prop className='Document' name='received' type='5' visible='true' system='false' required='true' defaultValue='now' readOnly='true' />
    <schema_prop className='Document' name='hidden' type='10' visible='false' system='false' required='false' readOnly='false' />
    <schema_prop className='Document' name='handle' type='10' visible='true' system='true' required='true' readOnly='true' />
    <schema_prop className='Document' name='sysdefault' type='10' visible='true' system='true' required='true' defaultValue='x' readOnly='false' />
  </schema_class>
  <schema_class classname='Invoice' baseclassname='Document'>
    <schema_prop className='Invoice' name='amount' type='7' visible='true' system='false' required='false' readOnly='false' />
  </schema_class>
  <schema_class classname='Folder' baseclassname='Collection' />
</schema_root></export>";

        /// <summary>
        /// With the default header, the CSV rows are FileName at 0, Writer at 1 and Area at 2, and
        /// tests pass these indices to MapField.
        /// </summary>
        protected void OpenCsvAndSchema(string header = "FileName,Writer,Area")
        {
            // The CSV file holds only the header line, and its fields become Csv rows in the same
            // order. Each handler must show no message box.
            Assert.Empty(Run("buttonCSVFile_Click", Dialogs.File(WriteFile("in.csv", header))));
            Assert.Empty(Run("buttonDSSchema_Click", Dialogs.File(WriteFile("schema.xml", Schema))));
        }
    }

    public class SchemaMappingTests : SchemaFormTest
    {
        [Fact]
        public void OpenSchemaListsDocumentClassesAndVisibleProperties()
        {
            OpenCsvAndSchema();
            ComboBox classes = Get<ComboBox>("comboboxDSClassName");
            // Folder is missing from the list because its base class is Collection.
            Assert.Equal(new object[] { "Document", "Invoice" }, new object[] { classes.Items[0], classes.Items[1] });
            Assert.Equal(2, classes.Items.Count);
            Assert.Equal("Document", classes.SelectedItem);

            // Row returns -1 for a property the grid doesn't list. Here that is the invisible
            // property and the system property that has a default value.
            Assert.Equal(-1, Row("hidden"));
            Assert.Equal(-1, Row("sysdefault"));
            DataGridViewRow author = Map.Rows[Row("owner")];
            Assert.Equal("String", author.Cells["columnType"].Value);
            Assert.Equal(true, author.Cells["columnRequire"].Value);
            // received is required in the schema but has a default value, and the grid shows it as
            // not required.
            Assert.Equal(false, Map.Rows[Row("received")].Cells["columnRequire"].Value);
            Assert.Equal("Date", Map.Rows[Row("received")].Cells["columnType"].Value);
            DataGridViewRow handle = Map.Rows[Row("handle")];
            Assert.Equal(true, handle.Cells["columnSystem"].Value);
            Assert.Equal(true, handle.Cells["columnDSPropertyReadOnly"].Value);
            // For a property that is both system and read-only, the side-by-side edit check box is
            // disabled as well as ticked read-only.
            Assert.False(((DataGridViewDisableCheckBoxCell)handle.Cells["columnUseInSBSEdit"]).Enabled);
            // the built-in properties follow the class's own
            Assert.Equal(Row("handle") + 1, Row("title"));
            Assert.Equal("Date", Map.Rows[Row("create_date")].Cells["columnType"].Value);
        }

        [Fact]
        public void OpenRefusesNonSchemaFiles()
        {
            // The expected texts must match exactly, missing spaces included. A file with no
            // schema root and a file that isn't XML both give the same message.
            Assert.Equal(new[] { "The XML file you opened is not a valid Docushare Schema file!" },
                Run("buttonDSSchema_Click", Dialogs.File(WriteFile("other.xml", "<export><other/></export>"))));
            // After a refusal, the grid stays empty and the schema path box is left blank.
            Assert.Equal(0, Map.Rows.Count);
            Assert.Equal("", Get<TextBox>("textboxDSSchema").Text);

            Assert.Equal(new[] { "The XML file you opened is not a valid Docushare Schema file!" },
                Run("buttonDSSchema_Click", Dialogs.File(WriteFile("other.xml", "not xml"))));
            Assert.Equal(new[] { "The Docushare Schema file you opened does not contain Document Class!" },
                Run("buttonDSSchema_Click", Dialogs.File(WriteFile("other.xml", Schema.Replace("'Document' base", "'Memo' base")))));
            Assert.False(Get<bool>("bSchemaFileOpened"));
        }

        [Fact]
        public void SwitchClassListsItsPropertiesAndUnmapsCsvFields()
        {
            // This header puts FileName at row 1, so Writer at row 0 can be mapped, and the
            // reserved field shows up in the middle of the list.
            OpenCsvAndSchema("Writer,FileName,Area");
            MapField(0, "owner");
            ComboBox classes = Get<ComboBox>("comboboxDSClassName");
            classes.SelectedIndex = 1;
            // Setting SelectedIndex from code doesn't raise SelectionChangeCommitted, so the
            // handler is called directly as the user's choice would call it.
            Reach.Call(form, "comboboxDSClassName_SelectionChangeCommitted", classes, System.EventArgs.Empty);

            // Invoice's grid lists only its own property amount at row 0. Document's owner is
            // gone.
            Assert.Equal(0, Row("amount"));
            Assert.Equal(-1, Row("owner"));
            Assert.Equal("Float", Map.Rows[0].Cells["columnType"].Value);
            // Switching class frees Writer's earlier mapping, and FileName keeps its Reserved
            // mark.
            Assert.Equal(new object[] { "Not Mapped", "Reserved", "Not Mapped" },
                new[] { Csv.Rows[0].Cells["columnComments"].Value, Csv.Rows[1].Cells["columnComments"].Value, Csv.Rows[2].Cells["columnComments"].Value });
            MapField(0, "amount");
            // After the switch, row 0 is free and can be mapped again.
            Assert.Equal("Writer", Map.Rows[0].Cells["columnIndexFields"].Value);
        }

        [Fact]
        public void MapPutsFieldInPropertyRowAndRemapFreesOldField()
        {
            OpenCsvAndSchema();
            MapField(1, "owner");
            Assert.Equal("Writer", Map.Rows[Row("owner")].Cells["columnIndexFields"].Value);
            Assert.Equal("Mapped", Csv.Rows[1].Cells["columnComments"].Value);

            // Mapping Area to the property already held by Writer replaces it in the cell and
            // marks Writer as Not Mapped.
            MapField(2, "owner");
            Assert.Equal("Area", Map.Rows[Row("owner")].Cells["columnIndexFields"].Value);
            Assert.Equal("Not Mapped", Csv.Rows[1].Cells["columnComments"].Value);
            Assert.Equal("Mapped", Csv.Rows[2].Cells["columnComments"].Value);

            // Clearing needs only the property row selected. It empties the cell and frees the CSV
            // field that was in it.
            Select(Map, Row("owner"));
            Run("buttonClearRight_Click");
            Assert.Equal("", Map.Rows[Row("owner")].Cells["columnIndexFields"].Value);
            Assert.Equal("Not Mapped", Csv.Rows[2].Cells["columnComments"].Value);
        }

        [Fact]
        public void MapRefusesFileNameAndReadOnlySystemProperty()
        {
            OpenCsvAndSchema();
            Select(Csv, 0);
            Select(Map, Row("owner"));
            // CSV row 0 is FileName, which can't be mapped to any property. The message text is
            // checked exactly, missing space included.
            Assert.Equal(new[] { "You can't map reserved field 'FileName'to a Docushare Property!" }, Run("buttonLeftToRight_Click"));

            Select(Csv, 1);
            Select(Map, Row("handle"));
            // handle is system and read-only. The refusal leaves both grids unchanged.
            Assert.Equal(new[] { "You can't map to a Docushare Read OnlyProperty!" }, Run("buttonLeftToRight_Click"));
            Assert.Equal("", Map.Rows[Row("handle")].Cells["columnIndexFields"].Value);
            Assert.Equal("Not Mapped", Csv.Rows[1].Cells["columnComments"].Value);

            // read-only but not system: allowed
            MapField(1, "received");
            Assert.Equal("Writer", Map.Rows[Row("received")].Cells["columnIndexFields"].Value);
        }

        [Fact]
        public void MapButtonsFollowSelections()
        {
            OpenCsvAndSchema();
            // With no selection in either grid, neither button is enabled.
            Csv.ClearSelection();
            Map.ClearSelection();
            Assert.False(Get<Button>("buttonLeftToRight").Enabled);
            Assert.False(Get<Button>("buttonClearRight").Enabled);
            Select(Map, 0);
            // Clear needs a Map selection only, but map also needs a Csv selection.
            Assert.True(Get<Button>("buttonClearRight").Enabled);
            Assert.False(Get<Button>("buttonLeftToRight").Enabled);
            Select(Csv, 1);
            Assert.True(Get<Button>("buttonLeftToRight").Enabled);
        }

        /// <summary>
        /// This simulates a left click in the middle of a Map column's header cell. The column is
        /// scrolled into view and events are pumped so that the header has a display rectangle; row
        /// index -1 gives the header cell. The protected mouse handlers are then invoked in the
        /// order of a real click: down, up, click.
        /// </summary>
        void ClickHeader(string column)
        {
            Map.FirstDisplayedScrollingColumnIndex = Map.Columns[column].Index;
            Application.DoEvents();
            Rectangle rect = Map.GetCellDisplayRectangle(Map.Columns[column].Index, -1, false);
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Map, new object[] { args });
            Application.DoEvents();
        }

        [Fact]
        public void HeaderClickChecksAndUnchecksWholeColumn()
        {
            OpenCsvAndSchema();
            ClickHeader("columnUseInSearchPage");
            // The first click on the search-page header sets the header's CheckAll flag and ticks
            // every row.
            Assert.True(((DGVColumnHeader)Map.Columns["columnUseInSearchPage"].HeaderCell).CheckAll);
            foreach (DataGridViewRow row in Map.Rows)
                Assert.Equal(true, row.Cells["columnUseInSearchPage"].Value);

            ClickHeader("columnUseInSBSEdit");
            Assert.Equal(true, Map.Rows[Row("owner")].Cells["columnUseInSBSEdit"].Value);
            // A header click leaves disabled cells unticked, so handle stays false while owner is
            // ticked.
            Assert.Equal(false, Map.Rows[Row("handle")].Cells["columnUseInSBSEdit"].Value);
            Assert.False(((DataGridViewDisableCheckBoxCell)Map.Rows[Row("handle")].Cells["columnUseInSBSEdit"]).Enabled);

            // A second click on the same header unticks every row.
            ClickHeader("columnUseInSearchPage");
            foreach (DataGridViewRow row in Map.Rows)
                Assert.Equal(false, row.Cells["columnUseInSearchPage"].Value);
        }

        /// <summary>Picks a name in a grid combo cell's own list, as a user does; returns the names offered.</summary>
        static string[] Pick(DataGridView grid, int row, int column, string name)
        {
            // Setting the current cell and calling BeginEdit(true) creates the cell's ComboBox
            // editing control. Its item texts are read through GetItemText, so the list matches
            // what the user sees. A name that isn't offered gives index -1, which leaves nothing
            // selected. EndEdit commits the choice to the cell.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            ComboBox combo = (ComboBox)grid.EditingControl;
            string[] offered = combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
            combo.SelectedIndex = Array.IndexOf(offered, name);
            grid.EndEdit();
            return offered;
        }

        [Fact]
        public void MenuPropertyEntriesAreEditedWithPermissionGroups()
        {
            // The group is added after FormTest has cleared the list and before the schema is
            // opened, so it is among the choices.
            Program.arrayListACL.Add("Editors");
            OpenCsvAndSchema();
            int region = Row("region");
            Assert.Equal("Menu", Map.Rows[region].Cells["columnType"].Value);
            // The cell holds the entries separated by ";", then "|", then one permission template
            // per entry in the same order. Each entry starts as Inherits.
            Assert.Equal("North;South|Inherits;Inherits", Map.Rows[region].Cells["columnCustomProperties"].Value);
            // The edit button is enabled for the menu property and disabled for a plain string
            // property.
            Assert.True(((DataGridViewDisableButtonCell)Map.Rows[region].Cells["columnEditCustomeProperties"]).Enabled);
            Assert.False(((DataGridViewDisableButtonCell)Map.Rows[Row("owner")].Cells["columnEditCustomeProperties"]).Enabled);

            int column = Map.Columns["columnEditCustomeProperties"].Index;
            string[] offered = null;
            // The handler opens the menu dialog modally. The answer checks that South is the
            // second entry, sets its template to Editors, and confirms the dialog with its OK
            // handler.
            using (Dialogs dialogs = new Dialogs(Dialogs.Form<AddOrEditMenuProperties>(dialog =>
            {
                DataGridView items = Reach.Get<DataGridView>(dialog, "dataGridViewMenuItems");
                Assert.Equal("South", items.Rows[1].Cells[0].Value);
                offered = Pick(items, 1, 1, "Editors");
                Reach.Click(dialog, "buttonMenuOK_Click");
            })))
            {
                // The handler is called directly with the edit button's column and the region row,
                // as a click on that cell would call it.
                Reach.Call(form, "dataGridViewMap_CellContentClick", Map, new DataGridViewCellEventArgs(column, region));
            }
            // The offered list is Inherits, then the add-new choice, then the shared groups in
            // list order.
            Assert.Equal(new[] { Program.strInherits, Program.strAddNewACL, "Editors" }, offered);
            // Only South's template changes. North keeps Inherits.
            Assert.Equal("North;South|Inherits;Editors", Map.Rows[region].Cells["columnCustomProperties"].Value);
        }

        [Fact]
        public void MenuEntryCanStartNewPermissionGroup()
        {
            // The dialog is built directly with one entry and shown modelessly, so the test can
            // drive it without Dialogs.
            AddOrEditMenuProperties dialog = new AddOrEditMenuProperties("Menu", "region", new[] { "North" }, new[] { "Inherits" });
            dialog.Show();
            DataGridView items = Reach.Get<DataGridView>(dialog, "dataGridViewMenuItems");
            Pick(items, 0, 1, Program.strAddNewACL);
            using (new Dialogs(Dialogs.Form<NewACLEntry>(entry => Reach.Get<TextBox>(entry, "textBoxACLName").Text = "Sales")))
            {
                // After the add-new choice, leaving the cell opens the NewACLEntry dialog, and the
                // answer enters the group name.
                Reach.Call(dialog, "dataGridViewMenuItems_CellMouseLeave", items, new DataGridViewCellEventArgs(1, 0));
            }
            Reach.Click(dialog, "buttonMenuOK_Click");
            Assert.Equal("Sales", dialog.GetMenusItemsLabel());
            // The new group goes into the shared group list and gets one placeholder entry. It is
            // also added to the combo column's choices, so later rows can use it.
            Assert.Equal(new object[] { "Sales" }, Program.arrayListACL.ToArray());
            Assert.Single(Program.arrayListACLPlaceHolder);
            Assert.Contains("Sales", Reach.Get<DataGridViewComboBoxColumn>(dialog, "columnMenuItemsCombo").Items.Cast<object>());
            dialog.Close();
        }
    }
}
