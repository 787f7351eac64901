/*
 * Checks the built main form: it has three tabs, the map grid's three use-in columns have
 * DGVColumnHeader header cells, and the search column is captioned Quick Search Home Page.
 */
using System.Windows.Forms;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    public class MainFormTests : FormTest
    {
        [Fact]
        public void MainFormHasThreeTabsAndCheckAllHeaders()
        {
            TabControl tabs = Get<TabControl>("tabControlMappingPageSTIA");
            Assert.Equal(3, tabs.TabPages.Count);
            DataGridView map = Get<DataGridView>("dataGridViewMap");
            Assert.IsType<DGVColumnHeader>(map.Columns["columnUseInSearchPage"].HeaderCell);
            Assert.IsType<DGVColumnHeader>(map.Columns["columnUseInSBSView"].HeaderCell);
            Assert.IsType<DGVColumnHeader>(map.Columns["columnUseInSBSEdit"].HeaderCell);
            Assert.Equal("Quick Search Home Page", map.Columns["columnUseInSearchPage"].HeaderText);
        }
    }
}
