using System.Drawing;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// A column header cell that draws a check box under its text. A click on the header
    /// toggles CheckAll before the grid raises ColumnHeaderMouseClick, whose handler copies the
    /// state into the column's cells.
    /// </summary>
    public class DGVColumnHeader : DataGridViewColumnHeaderCell
    {
        private bool checkAllValue = false;
        private DataGridView gridOwner;

        public bool CheckAll
        {
            get { return checkAllValue; }
            set
            {
                checkAllValue = value;
                if (this.DataGridView != null)
                    this.DataGridView.InvalidateCell(this);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);

            Rectangle rectBox = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Bottom - 16, 13, 13);
            ControlPaint.DrawCheckBox(graphics, rectBox, checkAllValue ? ButtonState.Checked : ButtonState.Normal);
        }

        /// <summary>
        /// The grid raises ColumnHeaderMouseClick after its MouseDown, so the toggle is made on
        /// the grid's MouseDown over this header.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            if (gridOwner != null)
                gridOwner.MouseDown -= DataGridView_MouseDown;
            gridOwner = this.DataGridView;
            if (gridOwner != null)
                gridOwner.MouseDown += DataGridView_MouseDown;
            base.OnDataGridViewChanged();
        }

        private void DataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTestInfo = gridOwner.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader && hitTestInfo.ColumnIndex == this.ColumnIndex)
                CheckAll = !checkAllValue;
        }
    }
}
