/*
 * Tests the second tab: the document title fields and the collection hierarchy tree, with its
 * per-level lists of field names and groups. HierarchyFormTest opens a CSV header, switches to the
 * tab, and builds answers that fill the field picker and new-group dialogs by setting their
 * controls. HierarchyTests uses these to add, edit and remove titles and levels and to assign a
 * group to each level. After each step the tests check the static lists on Program and the
 * ArrayLists on the form, so the order of calls in a test decides the state it checks.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    /// <summary>A form with a CSV file opened and the second tab shown.</summary>
    public abstract class HierarchyFormTest : FormTest
    {
        protected DataGridView Titles { get { return Get<DataGridView>("datagridviewDocumentTitle"); } }
        protected TreeView Tree { get { return Get<TreeView>("treeviewCollectionHirachies"); } }

        /// <summary>
        /// The open must succeed before the tab changes. DoEvents lets the tab-change handling run,
        /// so the second tab is filled from the header before a test touches it.
        /// </summary>
        protected void ShowSecondTab(string csvHeader)
        {
            Assert.Empty(Run("buttonCSVFile_Click", Dialogs.File(WriteFile("in.csv", csvHeader))));
            Get<TabControl>("tabControlMappingPageSTIA").SelectedIndex = 1;
            Application.DoEvents();
        }

        /// <summary>
        /// The answer picks the field in the IndexFieldsListSelector list box and sets the quoted
        /// check box. The same answer serves both the add handlers and the edit handlers.
        /// </summary>
        protected static Answer Pick(string field, bool quoted = false)
        {
            return Dialogs.Form<IndexFieldsListSelector>(dialog =>
            {
                Reach.Get<ListBox>(dialog, "listBoxIndexFields").SelectedItem = field;
                Reach.Get<CheckBox>(dialog, "checkBoxQuotedEntity").Checked = quoted;
            });
        }

        protected static Answer NewGroup(string name)
        {
            return Dialogs.Form<NewACLEntry>(dialog => Reach.Get<TextBox>(dialog, "textBoxACLName").Text = name);
        }

        protected void AddTitle(string field)
        {
            Assert.Empty(Run("btnDTAdd_Click", Pick(field)));
        }

        /// <summary>
        /// The add handler works on the selected node, so the parent is selected first and the new
        /// level goes under it.
        /// </summary>
        protected void AddLevel(TreeNode parent, string field, bool quoted = false)
        {
            Tree.SelectedNode = parent;
            Assert.Empty(Run("buttonColHirachyAdd_Click", Pick(field, quoted)));
        }
    }

    public class HierarchyTests : HierarchyFormTest
    {
        [Fact]
        public void TitleFieldsAddEditRemoveKeepPattern()
        {
            // The header names are copied, in order, into Program.arrayListgIndexFieldName.
            ShowSecondTab("FileName,Title,Author");
            Assert.Equal(new object[] { "FileName", "Title", "Author" }, Program.arrayListgIndexFieldName.ToArray());
            AddTitle("Title");
            AddTitle("Author");
            // The title pattern joins the title rows with underscores, in row order. Title then
            // Author gives Title_Author. Editing row 0 to FileName gives FileName_Author, and
            // removing row 1 leaves FileName.
            Assert.Equal("Title_Author", Get<TextBox>("textboxDocumentTitle").Text);

            // The edit button is enabled only while a title row is selected.
            Titles.ClearSelection();
            Assert.False(Get<Button>("btnDTEdit").Enabled);
            Titles.Rows[0].Selected = true;
            Assert.True(Get<Button>("btnDTEdit").Enabled);
            Assert.Empty(Run("btnDTEdit_Click", Pick("FileName")));
            Assert.Equal("FileName_Author", Get<TextBox>("textboxDocumentTitle").Text);

            Titles.ClearSelection();
            Titles.Rows[1].Selected = true;
            Run("btnDTRemove_Click");
            Assert.Equal("FileName", Get<TextBox>("textboxDocumentTitle").Text);
            Assert.Equal(1, Titles.Rows.Count);
        }

        [Fact]
        public void LevelsAreAddedEditedAndRemovedWithTheirLists()
        {
            ShowSecondTab("FileName,Year,Month,Day");
            TreeNode root = Tree.Nodes[0];
            // Year is added quoted, which shows as its node being checked. Each added level
            // appends its field to arrayColHirachiesNodeName and Inherits to
            // arrayColHirachiesNodeACL, one entry per depth.
            AddLevel(root, "Year", true);
            AddLevel(root.Nodes[0], "Month");
            AddLevel(root.Nodes[0].Nodes[0], "Day");
            Assert.True(root.Nodes[0].Checked);
            Assert.Equal(new object[] { "Year", "Month", "Day" }, Get<ArrayList>("arrayColHirachiesNodeName").ToArray());
            Assert.Equal(new object[] { "Inherits", "Inherits", "Inherits" }, Get<ArrayList>("arrayColHirachiesNodeACL").ToArray());

            // The depth-2 node (Month) is edited to Day, quoted. Its text and check change, and
            // the name list becomes Year, Day, Day: only that depth's entry is replaced, and the
            // deeper Day entry stays.
            Tree.SelectedNode = root.Nodes[0].Nodes[0];
            Assert.Empty(Run("buttonColHirachyEdit_Click", Pick("Day", true)));
            Assert.Equal("Day", root.Nodes[0].Nodes[0].Text);
            Assert.True(root.Nodes[0].Nodes[0].Checked);
            Assert.Equal(new object[] { "Year", "Day", "Day" }, Get<ArrayList>("arrayColHirachiesNodeName").ToArray());

            // Removing the node at depth 2 also drops the node below it, and both lists are cut
            // back to the single Year entry.
            Tree.SelectedNode = root.Nodes[0].Nodes[0];
            Run("buttonColHirachyRemove_Click");
            Assert.Single(root.Nodes);
            Assert.Empty(root.Nodes[0].Nodes);
            Assert.Equal(new object[] { "Year" }, Get<ArrayList>("arrayColHirachiesNodeName").ToArray());
            Assert.Single(Get<ArrayList>("arrayColHirachiesNodeACL"));
        }

        [Fact]
        public void RootStaysAndLevelButtonsNeedNodeBelowRoot()
        {
            // The root cannot be removed: the button is disabled on it, and running the handler
            // anyway still leaves one root. The edit button is enabled on a node below the root.
            ShowSecondTab("FileName,Year");
            Tree.SelectedNode = Tree.Nodes[0];
            Assert.False(Get<Button>("buttonColHirachyRemove").Enabled);
            Run("buttonColHirachyRemove_Click");
            Assert.Single(Tree.Nodes);
            AddLevel(Tree.Nodes[0], "Year");
            Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
            Assert.True(Get<Button>("buttonColHirachyEdit").Enabled);
        }

        [Fact]
        public void AddRefusesSecondChildAndMissingSelection()
        {
            ShowSecondTab("FileName,Year,Month");
            // Each level holds at most one child. A second child under the root is refused, and so
            // is an add with no node selected; neither refusal changes the name list.
            AddLevel(Tree.Nodes[0], "Year");
            Tree.SelectedNode = Tree.Nodes[0];
            Assert.Equal(new[] { "You can't insert more than one item in the same collection hirachy level!" },
                Run("buttonColHirachyAdd_Click", Pick("Month")));
            Tree.SelectedNode = null;
            Assert.Equal(new[] { "You have to select a tree node before you can add!" },
                Run("buttonColHirachyAdd_Click", Pick("Month")));
            Assert.Equal(new object[] { "Year" }, Get<ArrayList>("arrayColHirachiesNodeName").ToArray());
        }

        /// <summary>
        /// For each index i the answer selects only row i of the level grid and sets the combo box,
        /// so groups[i] goes to level i. The result argument sets what the
        /// AddOrEditCollectionHirachiesACL dialog returns.
        /// </summary>
        static Answer AssignGroups(DialogResult result, params object[] groups)
        {
            return Dialogs.Form<AddOrEditCollectionHirachiesACL>(dialog =>
            {
                DataGridView levels = Reach.Get<DataGridView>(dialog, "dataGridViewLevelACL");
                for (int i = 0; i < groups.Length; i++)
                {
                    levels.ClearSelection();
                    levels.Rows[i].Selected = true;
                    Reach.Get<ComboBox>(dialog, "comboBoxLevelACL").SelectedItem = groups[i];
                }
            }, result);
        }

        [Fact]
        public void LevelGroupsAreChosenStoredOnOkAndLeftOnCancel()
        {
            ShowSecondTab("FileName,Year,Month");
            // A group must exist before it can be picked. Only level 0 is set to Editors, and
            // level 1 keeps Inherits. The Cancel run changes both rows in the dialog, yet the
            // stored list stays the same.
            Assert.Empty(Run("buttonACLHolderAdd_Click", NewGroup("Editors")));
            AddLevel(Tree.Nodes[0], "Year");
            AddLevel(Tree.Nodes[0].Nodes[0], "Month");

            Assert.Empty(Run("buttonCollectionHirachyACLAssign_Click", AssignGroups(DialogResult.OK, "Editors")));
            Assert.Equal(new object[] { "Editors", "Inherits" }, Get<ArrayList>("arrayColHirachiesNodeACL").ToArray());

            Assert.Empty(Run("buttonCollectionHirachyACLAssign_Click", AssignGroups(DialogResult.Cancel, "Inherits", "Editors")));
            Assert.Equal(new object[] { "Editors", "Inherits" }, Get<ArrayList>("arrayColHirachiesNodeACL").ToArray());
        }

        [Fact]
        public void LevelGroupCanBeNewGroupThatJoinsPermissionGroups()
        {
            ShowSecondTab("FileName,Year");
            AddLevel(Tree.Nodes[0], "Year");
            // Picking Program.strAddNewACL makes the handler open NewACLEntry, which is answered
            // with Archive. That name becomes the level's group and also joins
            // Program.arrayListACL, the placeholder list and the group grid.
            Assert.Empty(Run("buttonCollectionHirachyACLAssign_Click",
                AssignGroups(DialogResult.OK, Program.strAddNewACL), NewGroup("Archive")));

            Assert.Equal(new object[] { "Archive" }, Get<ArrayList>("arrayColHirachiesNodeACL").ToArray());
            Assert.Equal(new object[] { "Archive" }, Program.arrayListACL.ToArray());
            Assert.Single(Program.arrayListACLPlaceHolder);
            DataGridView groups = Get<DataGridView>("dataGridViewACLPlaceHolderList");
            Assert.Equal("Archive", groups.Rows[0].Cells[0].Value);
        }
    }
}
