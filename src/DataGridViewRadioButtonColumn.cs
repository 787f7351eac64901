/*
 * Gives a grid column that paints each cell as a row of radio buttons, one per entry in the
 * column's Items list, with the cell width split equally among them. Cells read the choices from
 * their owning column every time they paint or are clicked, so changing Items affects all cells at
 * once. A click stores the entry under the pointer as the cell's value. Painting checks the entry
 * that equals the value.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CIMConfigurationTool
{
    /// <summary>
    /// A column whose cells show one radio button per entry of Items, side by side. The value of
    /// a cell is the chosen entry.
    /// </summary>
    public class DataGridViewRadioButtonColumn : DataGridViewColumn
    {
        /// <summary>
        /// One list shared by every cell of the column.
        /// </summary>
        private ArrayList items = new ArrayList();

        /// <summary>
        /// The cell passed here becomes the template cloned for each row.
        /// </summary>
        public DataGridViewRadioButtonColumn() : base(new DataGridViewRadioButtonCell())
        {
        }

        public ArrayList Items
        {
            get { return items; }
        }
    }

    public class DataGridViewRadioButtonCell : DataGridViewCell
    {
        private const int iRadioSize = 13;

        public override Type ValueType
        {
            get { return typeof(string); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        private ArrayList GetItems()
        {
            DataGridViewRadioButtonColumn column = this.OwningColumn as DataGridViewRadioButtonColumn;
            // Outside such a column the list is empty, so nothing is drawn and clicks are ignored.
            return column == null ? new ArrayList() : column.Items;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool bSelected = (cellState & DataGridViewElementStates.Selected) != 0;
            using (SolidBrush brushBack = new SolidBrush(bSelected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
            {
                graphics.FillRectangle(brushBack, cellBounds);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            ArrayList arrayItems = GetItems();
            if (arrayItems.Count == 0)
                return;
            // Integer division: width 200 with 3 entries gives 66 each, with radios at x offsets
            // 3, 69 and 135, and text 48 pixels wide. The 2 leftover pixels stay blank.
            int iItemWidth = cellBounds.Width / arrayItems.Count;
            for (int i = 0; i < arrayItems.Count; i++)
            {
                Rectangle rectRadio = new Rectangle(cellBounds.X + i * iItemWidth + 3, cellBounds.Y + (cellBounds.Height - iRadioSize) / 2, iRadioSize, iRadioSize);
                // Compared with Equals, so a value matching no entry leaves every radio unchecked.
                ControlPaint.DrawRadioButton(graphics, rectRadio, arrayItems[i].Equals(value) ? ButtonState.Checked : ButtonState.Normal);
                Rectangle rectText = new Rectangle(rectRadio.Right + 2, cellBounds.Y, iItemWidth - iRadioSize - 5, cellBounds.Height);
                TextRenderer.DrawText(graphics, arrayItems[i].ToString(), cellStyle.Font, rectText,
                    bSelected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// A click picks the entry whose part of the cell it falls in.
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            ArrayList arrayItems = GetItems();
            if (this.DataGridView == null || e.RowIndex < 0 || arrayItems.Count == 0 || this.ReadOnly)
                return;
            // e.X is measured from the cell's left edge, so it can be divided by the entry width
            // directly.
            int iItemWidth = this.OwningColumn.Width / arrayItems.Count;
            // Width 200 with 3 entries: a click at X 140 gives 140/66 = 2, the third entry, and X
            // 199 gives 3, clamped to 2. Math.Max(iItemWidth, 1) avoids dividing by zero when the
            // column is narrower than the entry count.
            int iItem = Math.Min(Math.Max(e.X / Math.Max(iItemWidth, 1), 0), arrayItems.Count - 1);
            this.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = arrayItems[iItem];
        }
    }
}
