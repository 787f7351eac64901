/*
 * Tests the permission part of the second tab: opening a users-and-groups XML export, adding
 * permission groups, adding members, ticking permission bits and removing members.
 * PermissionFormTest holds the export text and builds answers for the NewACLEntry and
 * UserAndGroupListSelector dialogs. The tests check both the member grid and each group's
 * EachACLPlaceHolderStructure in Program.arrayListACLPlaceHolder. Members can be added only after
 * the export is opened and a group exists and is selected. The member grid shows the members of
 * whichever group row is selected.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    /// <summary>The second tab with a users-and-groups export opened through its own handler.</summary>
    public abstract class PermissionFormTest : HierarchyFormTest
    {
        /// <summary>
        /// The export holds one user and one group with empty names, two named users, one named
        /// group and a Document. The open test shows that only the named users and group are read,
        /// in file order, and that the Document is skipped.
        /// </summary>
        public const string UsersAndGroups = @"<export><serverID>srv-7</serverID>
  <dsobject handle='User-9' classname='User' baseClassname='User'><props><prop name='username' type='10'></prop></props></dsobject>
  <dsobject handle='Group-9' classname='Group' baseClassname='Group'><props><prop name='title' type='10'></prop></props></dsobject>
  <dsobject handle='User-10' classname='User' baseClassname='User'><props><prop name='username' type='10'>jsmith</prop></props></dsobject>
  <dsobject handle='User-11' classname='User' baseClassname='User'><props><prop name='username' type='10'>akane</prop></props></dsobject>
  <dsobject handle='Group-10' classname='Group' baseClassname='Group'><props><prop name='title' type='10'>Editors</prop></props></dsobject>
  <dsobject handle='Doc-1' classname='Document' baseClassname='Document'><props><prop name='title' type='10'>x</prop></props></dsobject>
</export>";

        protected DataGridView Groups { get { return Get<DataGridView>("dataGridViewACLPlaceHolderList"); } }
        protected DataGridView Members { get { return Get<DataGridView>("dataGridViewUGMemberPermissions"); } }

        protected void OpenUsersAndGroups()
        {
            Assert.Empty(Run("btnUGOpen_Click", Dialogs.File(WriteFile("ug.xml", UsersAndGroups))));
        }

        protected void AddGroup(string name)
        {
            Assert.Empty(Run("buttonACLHolderAdd_Click", NewGroup(name)));
        }

        protected void SelectGroup(int row)
        {
            Groups.ClearSelection();
            Groups.Rows[row].Selected = true;
        }

        /// <summary>
        /// radio indexes the three radio buttons: 0 is all, 1 is users, 2 is groups. Each name is
        /// selected by its index in the list, so a name the chosen radio does not list gives
        /// IndexOf -1, and SetSelected throws.
        /// </summary>
        protected static Answer Choose(int radio, params string[] names)
        {
            return Dialogs.Form<UserAndGroupListSelector>(dialog =>
            {
                RadioButton[] radios = { Reach.Get<RadioButton>(dialog, "radioButtonAll"), Reach.Get<RadioButton>(dialog, "radioButtonUsers"), Reach.Get<RadioButton>(dialog, "radioButtonGroups") };
                radios[radio].Checked = true;
                ListBox list = Reach.Get<ListBox>(dialog, "listBoxUsersAndGroups");
                foreach (string name in names)
                    list.SetSelected(list.Items.IndexOf(name), true);
            });
        }

        protected List<string> AddMembers(int radio, params string[] names)
        {
            return Run("buttonACLAdd_Click", Choose(radio, names));
        }

        /// <summary>
        /// Casts the stored entry at that index; in these tests it lines up with the same row of
        /// the group grid.
        /// </summary>
        internal Program.EachACLPlaceHolderStructure Group(int index)
        {
            return (Program.EachACLPlaceHolderStructure)Program.arrayListACLPlaceHolder[index];
        }

        /// <summary>
        /// Making the cell current first, as a click would, comes before the value change that the
        /// stored bits follow.
        /// </summary>
        protected void Tick(int row, string column)
        {
            Members.CurrentCell = Members.Rows[row].Cells[column];
            Members.Rows[row].Cells[column].Value = true;
        }
    }

    public class PermissionTests : PermissionFormTest
    {
        [Fact]
        public void OpenReadsUsersGroupsHandlesAndBuiltIns()
        {
            ShowSecondTab("FileName,Title");
            OpenUsersAndGroups();
            // The built-in users Administrator (User-2) and Guest (User-1) are appended after the
            // users from the file. All Users and Site Administrators are appended after the file's
            // groups. The serverID text is kept in stringServerIDPersistent.
            Assert.Equal(new object[] { "jsmith", "akane", "Administrator", "Guest" }, Program.arrayStringUsersList.ToArray());
            Assert.Equal(new object[] { "User-10", "User-11", "User-2", "User-1" }, Program.arrayStringUsersHandle.ToArray());
            Assert.Equal(new object[] { "Editors", "All Users", "Site Administrators" }, Program.arrayStringGroupsList.ToArray());
            Assert.Equal("Group-10", Program.arrayStringGroupsHandle[0]);
            Assert.Equal("srv-7", Get<string>("stringServerIDPersistent"));
            Assert.True(Get<bool>("bUserGroupFileOpened"));
        }

        [Fact]
        public void OpenRefusesNonXmlFileAndFileWithoutServerID()
        {
            // An export without a serverID and a file that is not XML both give the same message
            // and leave the flag false.
            Assert.Equal(new[] { "The XML file you opened is not a valid Docushare Group and User file!" },
                Run("btnUGOpen_Click", Dialogs.File(WriteFile("ug.xml", "<export><dsobject/></export>"))));
            Assert.Equal("", Get<TextBox>("textboxUserAndGroup").Text);
            Assert.False(Get<bool>("bUserGroupFileOpened"));

            Assert.Equal(new[] { "The XML file you opened is not a valid Docushare Group and User file!" },
                Run("btnUGOpen_Click", Dialogs.File(WriteFile("ug.xml", "not xml"))));
            Assert.False(Get<bool>("bUserGroupFileOpened"));
        }

        [Fact]
        public void AddGroupAddsRowAndEntries()
        {
            ShowSecondTab("FileName,Title");
            AddGroup("Readers");
            Assert.Equal("Readers", Groups.Rows[0].Cells[0].Value);
            Assert.Equal(new object[] { "Readers" }, Program.arrayListACL.ToArray());
            Assert.Equal("Readers", Group(0).strACLPlaceHolderName);
        }

        [Fact]
        public void AddMembersFillsAlignedRowsAndStoresHandles()
        {
            ShowSecondTab("FileName,Title");
            OpenUsersAndGroups();
            AddGroup("Readers");
            SelectGroup(0);
            // Two adds with different radio modes append to the same group. Rows and both stored
            // lists follow selection order: akane, All Users, Editors, with handles User-11,
            // Group-1, Group-10. Group-1 belongs to the built-in All Users, not to the file.
            Assert.Empty(AddMembers(0, "akane", "All Users"));
            Assert.Empty(AddMembers(2, "Editors"));

            Assert.Equal(3, Members.Rows.Count);
            Assert.Equal("akane", Members.Rows[0].Cells["columnPrincipal"].Value);
            foreach (DataGridViewCell cell in Members.Rows[0].Cells)
            {
                if (cell.OwningColumn is DataGridViewCheckBoxColumn)
                    Assert.IsType<DataGridViewCheckBoxCell>(cell);
            }
            Assert.IsType<DataGridViewTextBoxCell>(Members.Rows[0].Cells["columnHiddenUGHandle"]);
            Assert.Equal(new object[] { "akane", "All Users", "Editors" }, Group(0).arrayListACLElementName.ToArray());
            Assert.Equal(new object[] { "User-11", "Group-1", "Group-10" }, Group(0).arrayListACLElementUserOrGroupHandle.ToArray());
        }

        [Fact]
        public void AddMembersRefusals()
        {
            ShowSecondTab("FileName,Title");
            // The refusals come in order of the preconditions: no export opened, no group added,
            // no group selected.
            Assert.Equal(new[] { "You need Open DS User and Group File before you can do this operation!" }, Run("buttonACLAdd_Click"));
            OpenUsersAndGroups();
            Assert.Equal(new[] { "You need Add ACL Place Holder Name first!" }, Run("buttonACLAdd_Click"));
            AddGroup("Readers");
            Groups.ClearSelection();
            Assert.Equal(new[] { "You need select a ACL Place Holder first!" }, Run("buttonACLAdd_Click"));
            SelectGroup(0);
            AddMembers(1, "jsmith");
            // One duplicate refuses the whole selection, so Editors is not added either and the
            // group keeps its single member.
            Assert.Equal(new[] { "At least one selected user or group already existing in this ACL, please re-select!" }, AddMembers(0, "jsmith", "Editors"));
            Assert.Single(Group(0).arrayListACLElementName);
        }

        [Fact]
        public void TickedPermissionsAreStoredAndShownAgain()
        {
            ShowSecondTab("FileName,Title");
            OpenUsersAndGroups();
            AddGroup("Readers");
            AddGroup("Writers");
            SelectGroup(0);
            AddMembers(1, "jsmith");
            Tick(0, "columnReader");
            Tick(0, "columnManager");
            Assert.True(Group(0).arrayListACLElementRead[0]);
            Assert.True(Group(0).arrayListACLElementManage[0]);
            Assert.False(Group(0).arrayListACLElementWrite[0]);

            // Selecting the empty group empties the grid. Selecting the first group again rebuilds
            // its row from the stored bits and handle.
            SelectGroup(1);
            Assert.Equal(0, Members.Rows.Count);
            SelectGroup(0);
            Assert.Equal("jsmith", Members.Rows[0].Cells["columnPrincipal"].Value);
            Assert.Equal(true, Members.Rows[0].Cells["columnReader"].Value);
            Assert.Equal(false, Members.Rows[0].Cells["columnWriter"].Value);
            Assert.Equal("User-10", Members.Rows[0].Cells["columnHiddenUGHandle"].Value);
        }

        [Fact]
        public void PermissionModeSwitchConvertsBitsOfEveryGroup()
        {
            ShowSecondTab("FileName,Title");
            OpenUsersAndGroups();
            AddGroup("Readers");
            AddGroup("Writers");
            SelectGroup(0);
            AddMembers(1, "jsmith", "akane");
            // The setup: group 0 has jsmith with read only and akane with nothing, and group 1 has
            // jsmith with write only.
            Tick(0, "columnReader");
            SelectGroup(1);
            AddMembers(1, "jsmith");
            Tick(0, "columnWriter");

            // the group not selected is converted too
            Get<RadioButton>("radioBtnSixBit").Checked = true;
            // After the switch to six bits, the six-bit columns show and the three-bit columns
            // hide. Write becomes write content in the shown group 1, while read in group 0
            // becomes read properties and read history but not write content.
            Assert.True(Members.Columns["columnReadContent"].Visible);
            Assert.False(Members.Columns["columnReader"].Visible);
            Assert.Equal(true, Members.Rows[0].Cells["columnWriteContent"].Value);
            Assert.True(Group(0).arrayListACLElementReadProperties[0]);
            Assert.False(Group(0).arrayListACLElementWriteContent[0]);
            SelectGroup(0);
            Assert.Equal(true, Members.Rows[0].Cells["columnReadHistory"].Value);

            // In group 0, akane's row gets read properties, write properties and write content.
            // Back in three bits it gets write but not read, so read properties alone does not map
            // back to read; jsmith's read survives the round trip.
            Tick(1, "columnReadProperties");
            Tick(1, "columnWriteProperties");
            Tick(1, "columnWriteContent");
            SelectGroup(1);
            Get<RadioButton>("radiobtnThreeBit").Checked = true;
            Assert.False(Members.Columns["columnReadContent"].Visible);
            Assert.True(Group(0).arrayListACLElementRead[0]);
            Assert.False(Group(0).arrayListACLElementRead[1]);
            Assert.True(Group(0).arrayListACLElementWrite[1]);
            Assert.Equal(true, Members.Rows[0].Cells["columnWriter"].Value);
        }

        [Fact]
        public void RemoveMembersDropsRowsAndEntries()
        {
            ShowSecondTab("FileName,Title");
            OpenUsersAndGroups();
            AddGroup("Readers");
            SelectGroup(0);
            AddMembers(0, "jsmith", "akane", "Editors");
            Members.ClearSelection();
            // With no row selected the handler refuses. Rows 0 and 2 then go in one call, leaving
            // akane, and the name and handle lists are trimmed in step with the grid.
            Assert.Equal(new[] { "Select an account or accounts for removal from this list." }, Run("buttonACLRemove_Click"));
            Members.Rows[0].Selected = true;
            Members.Rows[2].Selected = true;
            Assert.Empty(Run("buttonACLRemove_Click"));
            Assert.Equal(1, Members.Rows.Count);
            Assert.Equal("akane", Members.Rows[0].Cells["columnPrincipal"].Value);
            Assert.Equal(new object[] { "akane" }, Group(0).arrayListACLElementName.ToArray());
            Assert.Equal(new object[] { "User-11" }, Group(0).arrayListACLElementUserOrGroupHandle.ToArray());
        }
    }
}
