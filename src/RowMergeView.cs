/*
 * A data grid that takes over cell painting to draw vertically merged cells and two-level column
 * headers. OnCellPainting sends data cells of the columns listed in MergeColumnNames to
 * PaintMergedCell. It sends header cells with a registered span to PaintSpanHeader. Both painters
 * set Handled, which skips the default drawing. MergeExtent measures how far an equal value runs
 * up and down. Each cell then paints only its own slice of the block's centred text, so the block
 * reads as one cell. Spans live per column index in spanHeaders and are filled by AddSpanHeader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    /// <summary>
    /// 合并单元格的表格：MergeColumnNames 所列各列中，上下相邻且值相同的单元格画成一格；
    /// AddSpanHeader 给相连的几列加一个共同的上层表头（表头分两层，下层是各列自己的标题）
    /// </summary>
    public class RowMergeView : DataGridViewX
    {
        /// <summary>
        /// Matched against Columns[i].Name, not the header text.
        /// </summary>
        private List<string> mergeColumnNames = new List<string>();
        /// <summary>
        /// Keyed by column index, and every column of a span maps to an equal SpanHeader. A column
        /// therefore belongs to at most one span, and a later AddSpanHeader overwrites it.
        /// </summary>
        private Dictionary<int, SpanHeader> spanHeaders = new Dictionary<int, SpanHeader>();

        /// <summary>
        /// Left and Right are inclusive column indexes of the whole span.
        /// </summary>
        private class SpanHeader
        {
            public int Left;
            public int Right;
            public string Text;
        }

        [Browsable(true)]
        public List<string> MergeColumnNames
        {
            get { return mergeColumnNames; }
            // A null assignment becomes an empty list, so the Contains call in OnCellPainting
            // always has a list.
            set { mergeColumnNames = value ?? new List<string>(); }
        }

        public Color MergeColumnHeaderBackColor { get; set; } = SystemColors.Control;

        /// <summary>从第 ColIndex 列起的 ColCount 列共用一个上层表头 Text</summary>
        public void AddSpanHeader(int ColIndex, int ColCount, string Text)
        {
            // Example: ColIndex 2 and ColCount 3 give right 4, so columns 2, 3 and 4 are mapped. A
            // ColCount of 0 or less maps nothing.
            int right = ColIndex + ColCount - 1;
            for (int i = ColIndex; i <= right; i++)
            {
                spanHeaders[i] = new SpanHeader { Left = ColIndex, Right = right, Text = Text };
            }
            Invalidate();
        }

        /// <summary>第 row 行第 col 列在合并块中：向上、向下各有几行与它同值</summary>
        private void MergeExtent(int row, int col, out int up, out int down)
        {
            // Values are compared as strings, so a null cell and an empty string count as equal.
            string v = Convert.ToString(Rows[row].Cells[col].Value);
            up = 0;
            // Example: with values A, A, A, B in rows 0 to 3, row 1 gives up 1 and down 1, and row
            // 3 gives 0 and 0.
            while (row - up - 1 >= 0 && Convert.ToString(Rows[row - up - 1].Cells[col].Value) == v)
            {
                up++;
            }
            down = 0;
            while (row + down + 1 < Rows.Count && Convert.ToString(Rows[row + down + 1].Cells[col].Value) == v)
            {
                down++;
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have row index -1. Column index -1 (the row header) is excluded from
            // both branches.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && mergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
            {
                PaintMergedCell(e);
            }
            else if (e.ColumnIndex >= 0 && e.RowIndex == -1 && spanHeaders.ContainsKey(e.ColumnIndex))
            {
                PaintSpanHeader(e);
            }
            // The base call is still made, so CellPainting handlers run, and they see Handled
            // already set.
            base.OnCellPainting(e);
        }

        private void PaintMergedCell(DataGridViewCellPaintingEventArgs e)
        {
            // Empty cells are left to default painting, so blanks never merge.
            if (Convert.ToString(e.Value) == "")
            {
                return;
            }
            int up, down;
            MergeExtent(e.RowIndex, e.ColumnIndex, out up, out down);
            // A cell with no equal neighbour is painted normally.
            if (up == 0 && down == 0)
            {
                return;
            }
            Rectangle r = e.CellBounds;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            using (Pen grid = new Pen(GridColor))
            {
                // The fill covers the default grid lines. Only the right edge is redrawn, plus the
                // bottom edge for the last row of a block, so the inner horizontal lines
                // disappear.
                e.Graphics.FillRectangle(back, r);
                e.Graphics.DrawLine(grid, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if (down == 0)
                {
                    e.Graphics.DrawLine(grid, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                }
                // 文字画在整块的正中，每格只画落在自己里面的那一段
                int top = r.Top;
                // Example: rows 22 px high, with the cell third in a block of four. Then top =
                // r.Top - 44 and height = 88.
                for (int i = 1; i <= up; i++)
                {
                    top -= Rows[e.RowIndex - i].Height;
                }
                int height = 0;
                for (int i = e.RowIndex - up; i <= e.RowIndex + down; i++)
                {
                    height += Rows[i].Height;
                }
                Rectangle block = new Rectangle(r.Left, top, r.Width, height);
                Region clip = e.Graphics.Clip;
                // Text is laid out in the whole block but clipped to this cell. The slices drawn
                // by each cell of the block add up to the text shown once.
                e.Graphics.SetClip(r);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, block,
                    selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                // The earlier clip is restored so later painting is not confined to this cell.
                e.Graphics.Clip = clip;
            }
            e.Handled = true;
        }

        private void PaintSpanHeader(DataGridViewCellPaintingEventArgs e)
        {
            SpanHeader h = spanHeaders[e.ColumnIndex];
            Rectangle r = e.CellBounds;
            // The upper half holds the span's text and the lower half holds the column's own
            // header text.
            int half = r.Height / 2;
            // 上层：整段表头的矩形，从最左一列量到最右一列
            int left = r.Left;
            // Steps left past the visible columns from h.Left up to this one. Hidden columns take
            // no width.
            for (int i = e.ColumnIndex - 1; i >= h.Left; i--)
            {
                if (Columns[i].Visible)
                {
                    left -= Columns[i].Width;
                }
            }
            int width = 0;
            // The bound on Columns.Count keeps a span that runs past the last column from indexing
            // out of range.
            for (int i = h.Left; i <= h.Right && i < Columns.Count; i++)
            {
                if (Columns[i].Visible)
                {
                    width += Columns[i].Width;
                }
            }
            Rectangle upper = new Rectangle(left, r.Top, width, half);
            Rectangle lower = new Rectangle(r.Left, r.Top + half, r.Width, r.Height - half);
            using (Brush back = new SolidBrush(MergeColumnHeaderBackColor))
            using (Pen grid = new Pen(GridColor))
            {
                e.Graphics.FillRectangle(back, r);
                e.Graphics.DrawLine(grid, r.Left, r.Top + half, r.Right - 1, r.Top + half);
                e.Graphics.DrawLine(grid, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                e.Graphics.DrawLine(grid, r.Right - 1, r.Top + half, r.Right - 1, r.Bottom - 1);
                // The upper right edge is drawn only on the span's last column, so the upper band
                // looks like a single cell.
                if (e.ColumnIndex == h.Right)
                {
                    e.Graphics.DrawLine(grid, r.Right - 1, r.Top, r.Right - 1, r.Top + half);
                }
                Region clip = e.Graphics.Clip;
                // Each header cell draws the full span text in the wide rectangle but shows only
                // the part inside its own bounds.
                e.Graphics.SetClip(r);
                TextRenderer.DrawText(e.Graphics, h.Text, e.CellStyle.Font, upper, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Graphics.Clip = clip;
                TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font, lower, e.CellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Handled = true;
        }
    }
}
