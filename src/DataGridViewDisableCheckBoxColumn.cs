/*
 * Gives a check box column whose cells each carry an Enabled flag. Enabled cells behave as
 * standard check boxes. Disabled ones draw an inactive box that still shows the stored value, and
 * withhold mouse-down and mouse-up from the base cell. The column installs the custom cell as its
 * template, and Clone carries the flag to every cell the grid creates from it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// A check box column whose cells can be disabled one by one.
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            // Cells created for this column are clones of this template.
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    /// <summary>
    /// A check box cell that paints grayed and ignores the mouse while Enabled is false.
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool enabledValue = true;

        public bool Enabled
        {
            get { return enabledValue; }
            // Setting Enabled does not invalidate the cell; the change appears at the next
            // repaint.
            set { enabledValue = value; }
        }

        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            // The clone's field starts true from its initializer, so the flag is copied
            // explicitly.
            cell.Enabled = this.Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (enabledValue)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            using (SolidBrush brushBack = new SolidBrush(cellStyle.BackColor))
            {
                graphics.FillRectangle(brushBack, cellBounds);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // Centres a 13-pixel box; a 50×20 cell at (0,0) gives x = (50-13)/2 = 18 and y =
            // (20-13)/2 = 3.
            Rectangle rectBox = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ButtonState state = ButtonState.Inactive;
            // Only a boxed bool true draws checked; null, DBNull or any other value draws
            // unchecked.
            if (value is bool && (bool)value)
                state |= ButtonState.Checked;
            ControlPaint.DrawCheckBox(graphics, rectBox, state);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // Skipping the base handlers keeps a mouse click from toggling the value.
            if (enabledValue)
                base.OnMouseDown(e);
        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (enabledValue)
                base.OnMouseUp(e);
        }
    }
}
