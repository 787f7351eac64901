/*
 * Gives a button column whose cells each carry their own Enabled flag, which decides both how the
 * cell paints and whether it can be clicked. The column installs the custom cell as its template,
 * and the grid builds each row's cell by cloning that template, which is why Clone carries the
 * flag across.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// A button column whose cells can be disabled one by one.
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            // With this template, every cell the grid creates for this column is a
            // DataGridViewDisableButtonCell.
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    /// <summary>
    /// A button cell that paints grayed while Enabled is false. A disabled button has no
    /// content area, so a click on it raises no CellContentClick.
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabledValue = true;

        public bool Enabled
        {
            get { return enabledValue; }
            // Setting Enabled does not invalidate the cell, so the new look shows only at the next
            // repaint.
            set { enabledValue = value; }
        }

        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            // A fresh clone starts with enabledValue true from its initializer, so the flag is
            // copied here.
            cell.Enabled = this.Enabled;
            return cell;
        }

        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            if (!enabledValue)
                return Rectangle.Empty;
            return base.GetContentBounds(graphics, cellStyle, rowIndex);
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

            // A disabled cell fills with BackColor even when selected, then draws its own border.
            using (SolidBrush brushBack = new SolidBrush(cellStyle.BackColor))
            {
                graphics.FillRectangle(brushBack, cellBounds);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // Inset by 2 pixels on each side; a 100×22 cell at (0,0) gives a button at (2,2) sized
            // 96×18.
            Rectangle rectButton = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
            ControlPaint.DrawButton(graphics, rectButton, ButtonState.Inactive);
            if (formattedValue != null)
                TextRenderer.DrawText(graphics, formattedValue.ToString(), cellStyle.Font, rectButton, SystemColors.GrayText);
        }
    }
}
