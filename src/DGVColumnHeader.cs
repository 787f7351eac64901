using System.Drawing;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// A column header cell that draws a check box beside its text. A click on the header
    /// toggles CheckAll before the grid raises ColumnHeaderMouseClick, whose handler copies the
    /// state into the column's cells.
    /// </summary>
    public class DGVColumnHeader : DataGridViewColumnHeaderCell
    {
        private bool checkAllValue = false;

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

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            CheckAll = !checkAllValue;
            base.OnMouseClick(e);
        }
    }
}
