using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls.XPPanel
{
    /// <summary>
    /// Group panel with an XP-style caption bar (icon, caption, status glyph). With AllowCollapse
    /// a click on the caption bar folds the panel to its bar and back.
    /// </summary>
    public class XPPanel : Panel
    {
        /// <summary>Status glyph on the caption bar: None and OFF show none.</summary>
        public enum PanelStatus { None, OFF = None, Expanded, Normal = Expanded, NormalState = Expanded, Maximum = Expanded, Both = Expanded }

        private const int CaptionHeight = 24;
        private string _caption = "Caption";
        private Image _icon;
        private bool _showIcon = true;
        private PanelStatus _showStatus;
        private bool _collapsed;
        private int _expandedHeight;

        public XPPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        public string Caption { get { return _caption; } set { _caption = value; Invalidate(); } }
        public Image Icon { get { return _icon; } set { _icon = value; Invalidate(); } }
        public bool ShowIcon { get { return _showIcon; } set { _showIcon = value; Invalidate(); } }
        public PanelStatus ShowStatus { get { return _showStatus; } set { _showStatus = value; Invalidate(); } }
        public bool AllowCollapse { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!AllowCollapse || e.Y >= CaptionHeight) return;
            _collapsed = !_collapsed;
            if (_collapsed) { _expandedHeight = Height; Height = CaptionHeight; }
            else Height = _expandedHeight;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bar = new Rectangle(0, 0, Width, CaptionHeight);
            if (bar.Width > 0)
                using (Brush b = new LinearGradientBrush(bar, Color.FromArgb(214, 223, 247), Color.FromArgb(99, 130, 208), LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(b, bar);
            int x = 4;
            if (_showIcon && _icon != null)
            {
                e.Graphics.DrawImage(_icon, x, 4, CaptionHeight - 8, CaptionHeight - 8);
                x += CaptionHeight - 4;
            }
            using (Font f = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, _caption, f, new Rectangle(x, 0, Width - x - 20, CaptionHeight), Color.FromArgb(33, 93, 198),
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (_showStatus != PanelStatus.None)
                TextRenderer.DrawText(e.Graphics, _collapsed ? "▼" : "▲", Font, new Rectangle(Width - 20, 0, 18, CaptionHeight), Color.White,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }
    }
}
