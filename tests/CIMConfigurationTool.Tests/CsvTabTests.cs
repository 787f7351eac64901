/*
 * Drives the CSV field tab of the main form through its click handlers and checks the grid, the
 * path text box and the opened flag that result. Each test writes a CSV file into the test folder
 * and opens it by running the open handler with Dialogs.File(path) as its answer. It then reads
 * grid rows and form fields by name through the FormTest base. The tests cover how the header is
 * read, the refusals, adding and deleting rows, the locked reserved field, and a saved header that
 * opens again.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CIMConfigurationTool.Tests
{
    public class CsvTabTests : FormTest
    {
        DataGridView Csv { get { return Get<DataGridView>("datagridviewCSVField"); } }

        /// <summary>
        /// Writes the file, runs the open handler with it and requires an empty message list, so
        /// every caller starts from a grid filled from that header; the path is returned for later
        /// comparison.
        /// </summary>
        string OpenCsv(string name, string content)
        {
            string path = WriteFile(name, content);
            Assert.Empty(Run("buttonCSVFile_Click", Dialogs.File(path)));
            return path;
        }

        [Fact]
        public void OpenListsHeaderFieldsWithTheirStates()
        {
            // One name is quoted and one is padded with spaces, and both come out bare. The data
            // row x,y,z adds no grid rows, so three header fields give exactly three rows.
            string path = OpenCsv("in.csv", "\"Title\", FileName ,Author\r\nx,y,z\r\n");

            Assert.Equal(3, Csv.Rows.Count);
            Assert.Equal("Title", Csv.Rows[0].Cells["columnFieldName"].Value);
            Assert.Equal("FileName", Csv.Rows[1].Cells["columnFieldName"].Value);
            // FileName is the reserved field: it shows in blue with the comment Reserved, while
            // the other fields read Not Mapped.
            Assert.Equal(Color.Blue, Csv.Rows[1].Cells["columnFieldName"].Style.ForeColor);
            Assert.Equal("Reserved", Csv.Rows[1].Cells["columnComments"].Value);
            Assert.Equal("Not Mapped", Csv.Rows[2].Cells["columnComments"].Value);
            Assert.Equal(path, Get<TextBox>("textboxCSVFile").Text);
            Assert.True(Get<bool>("bCSVFileOpened"));
        }

        /// <summary>
        /// There are three refusals: a .txt extension, an empty file, and a header without
        /// FileName. Each returns exactly that one message and leaves the path box empty and the
        /// opened flag false.
        /// </summary>
        [Theory]
        [InlineData("in.txt", "FileName,Title", "The CSV file you opened is not a valid CSV file!")]
        [InlineData("empty.csv", "", "The CSV file you opened is not a valid CSV file!")]
        [InlineData("nofile.csv", "Title,Author", "The CSV file you opened missing Reserved 'FileName' Metadata Field!")]
        public void OpenRefusesWithMessageAndEmptiedPath(string name, string content, string message)
        {
            string path = WriteFile(name, content);
            Assert.Equal(new[] { message }, Run("buttonCSVFile_Click", Dialogs.File(path)));
            Assert.Equal("", Get<TextBox>("textboxCSVFile").Text);
            Assert.False(Get<bool>("bCSVFileOpened"));
        }

        [Fact]
        public void AddAppendsNewFieldAndDeleteRemovesSelectedRow()
        {
            OpenCsv("in.csv", "FileName,Title");
            Run("btnAdd_Click");
            Assert.Equal(3, Csv.Rows.Count);
            Assert.Equal("New Field Name", Csv.Rows[2].Cells["columnFieldName"].Value);
            Assert.Equal("Not Mapped", Csv.Rows[2].Cells["columnComments"].Value);

            // Only row 1 (Title) is selected, so after the delete FileName and the added field
            // remain, in that order.
            Csv.ClearSelection();
            Csv.Rows[1].Selected = true;
            Assert.Empty(Run("btnDelete_Click"));
            Assert.Equal(new[] { "FileName", "New Field Name" }, new[] { Csv.Rows[0].Cells[0].Value, Csv.Rows[1].Cells[0].Value });
        }

        [Fact]
        public void DeleteRefusesReservedFieldAndMissingSelection()
        {
            OpenCsv("in.csv", "FileName,Title");
            // Row 0 holds FileName, so the first delete is refused; with no row selected the
            // second message comes, and neither refusal removes a row.
            Csv.ClearSelection();
            Csv.Rows[0].Selected = true;
            Assert.Equal(new[] { "You can not delete Reserved CSV Field!" }, Run("btnDelete_Click"));
            Csv.ClearSelection();
            Assert.Equal(new[] { "Please select a item before delete it" }, Run("btnDelete_Click"));
            Assert.Equal(2, Csv.Rows.Count);
        }

        [Fact]
        public void ReservedFieldNameCannotBeEdited()
        {
            OpenCsv("in.csv", "Title,FileName");
            // FileName is in row 1 here, so the lock follows the field and not the row index:
            // BeginEdit fails on FileName and succeeds on Title in row 0.
            Csv.CurrentCell = Csv.Rows[1].Cells[0];
            Assert.False(Csv.BeginEdit(false));
            Csv.CurrentCell = Csv.Rows[0].Cells[0];
            Assert.True(Csv.BeginEdit(false));
        }

        [Fact]
        public void SaveWritesHeaderThatOpensAgain()
        {
            // The quotes around Title are dropped on save, and the file holds the bare
            // comma-joined header with no line break after it. Opening that file again gives back
            // all three rows.
            OpenCsv("in.csv", "FileName,\"Title\"");
            Run("btnAdd_Click");
            string saved = Path.Combine(dir, "template.csv");
            Run("btnSave_Click", Dialogs.File(saved));

            Assert.Equal("FileName,Title,New Field Name", File.ReadAllText(saved));
            Assert.Empty(Run("buttonCSVFile_Click", Dialogs.File(saved)));
            Assert.Equal(3, Csv.Rows.Count);
            Assert.Equal("New Field Name", Csv.Rows[2].Cells["columnFieldName"].Value);
        }
    }
}
