/*
 * A DataGridView subclass that draws its own column headers: a two-band vertical gradient, a hover
 * overlay with an orange underline, and dark bottom and right edge lines. It also sets light-green
 * alternating rows and a centered, wrapping header style at construction. When the mouse enters or
 * leaves a header cell, the header strip is invalidated so OnCellPainting runs again and the hover
 * look follows the cursor. Exceptions in these overrides are caught and shown in a message box
 * instead of being passed on.
 */
using System;

namespace NORLELIO.GPLX.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class DataGridViewVista : DataGridView
    {
        private IContainer components = null;

        public DataGridViewVista()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and Suspend/ResumeLayout bracket the style setup, so the grid applies
        /// the alternating-row and header styles as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyle1.BackColor = Color.FromArgb(220, 250, 220);
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    // A column header was entered, so the whole header strip from the top is
                    // repainted, at full width and ColumnHeadersHeight tall. That redraws the
                    // header the cursor just left as well as the new one.
                    this.Invalidate(new Rectangle(0, 0, this.Width, this.ColumnHeadersHeight));
                }
                else if (e.ColumnIndex == -1)
                {
                    // A row-header cell was entered, so the full-height row-header column is
                    // repainted instead.
                    this.Invalidate(new Rectangle(0, 0, this.RowHeadersWidth, this.Height));
                }
                // The base call comes after invalidation so CellMouseEnter subscribers are still
                // raised.
                base.OnCellMouseEnter(e);
            }
            catch (Exception exception)
            {
                MessageBox.Show("OnCellMouseEnter: " + exception.Message, "Error on DataGridViewVista", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    this.Invalidate(new Rectangle(0, 0, this.Width, this.ColumnHeadersHeight));
                }
                else if (e.ColumnIndex == -1)
                {
                    this.Invalidate(new Rectangle(0, 0, this.RowHeadersWidth, this.Height));
                }
                base.OnCellMouseLeave(e);
            }
            catch (Exception exception)
            {
                MessageBox.Show("OnCellMouseLeave: " + exception.Message, "Error on DataGridViewVista", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if(e.RowIndex==-1)
                {
                    // Hover is decided at paint time from the live cursor position in client
                    // coordinates, not from the mouse events.
                    Point p = this.PointToClient(Cursor.Position);
                    // The top band takes about 55% of the height. For a 20-pixel cell, hH = 11 and
                    // Dh = 9. The top band is 12 pixels tall (hH+1), so it overlaps the bottom
                    // band by one row.
                    int hH = Convert.ToInt32(e.CellBounds.Height * 0.55);
                    int Dh = (e.CellBounds.Height - hH);
                    Rectangle headerTop = new Rectangle(e.CellBounds.X, e.CellBounds.Y,
                        e.CellBounds.Width, hH+1);
                    Rectangle headerBottom = new Rectangle(e.CellBounds.X, e.CellBounds.Y + hH,
                        e.CellBounds.Width, Dh);
                    LinearGradientBrush HeaderBrush =
                        new LinearGradientBrush(headerTop, Color.FromArgb(227, 239, 255),
                        Color.FromArgb(203, 225, 252), LinearGradientMode.Vertical);
                    LinearGradientBrush HeaderBottomBrush =
                        new LinearGradientBrush(headerBottom, Color.FromArgb(197, 220, 250),
                        Color.FromArgb(135, 173, 228), LinearGradientMode.Vertical);
                    // The bottom band is filled first, so the overlapping row ends up with the top
                    // brush.
                    e.Graphics.FillRectangle(HeaderBottomBrush, headerBottom);
                    e.Graphics.FillRectangle(HeaderBrush, headerTop);
                    if ((e.CellBounds.Contains(p)) || (e.RowIndex > -1 && this.Rows[e.RowIndex].Selected))
                    {
                        // A hovered header gets a diagonal gradient over the whole cell and a
                        // 2-pixel orange line just above its bottom edge.
                        LinearGradientBrush hoverBrush =
                            new LinearGradientBrush(e.CellBounds, Color.FromArgb(253, 255, 255),
                            Color.FromArgb(185, 218, 251), LinearGradientMode.ForwardDiagonal);
                        e.Graphics.FillRectangle(hoverBrush, e.CellBounds);
                        Pen hoverPen = new Pen(Color.Orange, 2);
                        e.Graphics.DrawLine(hoverPen, e.CellBounds.Left, e.CellBounds.Bottom - 2,
                            e.CellBounds.Right - 1, e.CellBounds.Bottom - 2);
                    }
                    SolidBrush bsShadow = new SolidBrush(this.GridColor);
                    Pen PenShadow = new Pen(new SolidBrush(Color.FromArgb(59,97,156)));
                    Rectangle recShadow = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1,
                        e.CellBounds.Width - 4, e.CellBounds.Height - 4);
                    // The dark bottom and right lines stand in for the grid lines that the default
                    // painting would have drawn.
                    e.Graphics.DrawLine(PenShadow, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                        e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Graphics.DrawLine(PenShadow, e.CellBounds.Right - 1, e.CellBounds.Top,
                        e.CellBounds.Right - 1, e.CellBounds.Bottom);
                    // PaintContent draws only text and glyphs, in bold header font, over the
                    // custom background.
                    e.CellStyle.Font = new Font(this.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);
                    e.PaintContent(e.CellBounds);
                    // Handled stops the default header painting, and base.OnCellPainting still
                    // raises CellPainting for subscribers.
                    e.Handled = true;
                }
                base.OnCellPainting(e);
            }
            catch (Exception exception)
            {
                MessageBox.Show("OnCellPainting: " + exception.Message + "\rRowIndex = " + e.RowIndex.ToString(),
                    "Error on DataGridViewVista", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
