using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Flat progress bar: Value out of MaxValue (kept within 0..MaxValue), drawn with the
    /// percentage in the middle.
    /// </summary>
    public class ProgressBar : Control
    {
        private int _maxValue = 100;
        private int _value;

        public ProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
            ForeColor = Color.ForestGreen;
        }

        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = Math.Max(0, value); Value = _value; }
        }

        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(0, Math.Min(value, _maxValue)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int percent = _maxValue > 0 ? (int)(_value * 100L / _maxValue) : 0;
            using (Brush bar = new SolidBrush(ForeColor))
                e.Graphics.FillRectangle(bar, 0, 0, (Width - 1) * percent / 100, Height - 1);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, percent + "%", Font, ClientRectangle, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
