/*
 * Draws a selection rectangle over the picture (a dashed border with an optional translucent fill)
 * and red cross marks at two points, and lets the user drag that rectangle. A mouse press picks a
 * hit zone (one of the four edge bands or the inner move area), each mouse move while pressed
 * applies a move or a resize to it, and mouse up ends the drag. Resizes keep the width-to-height
 * ratio given by BaseChieuRongChuan and BaseChieuCaoChuan, and moves are kept inside the control.
 * FaceDetected gates both the rectangle's painting and all mouse-move handling, and
 * SelectionChanged fires after each drag step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    public class exPictureBox : PictureBox
    {
        /// <summary>
        /// Holds the zone the current press landed in; OnMouseMove reads it to decide whether a
        /// drag moves the rectangle or moves a single edge.
        /// </summary>
        private enum resizeDirection
        {
            Move, Up, Down, Left, Right,
            UpAndLeft, UpAndRight, DownAndLeft, DownAndRight
        }
        /// <summary>
        /// SelectionChanged
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Subscribers receive null as the event arguments, not EventArgs.Empty.
        /// </summary>
        private void onSelectionChanged()
        {
            if (SelectionChanged != null) SelectionChanged(this, null);
        }
        //===============================
        private int _Width = 60;
        /// <summary>
        /// Together with _Width, these four fields mirror selection: the constructor builds the
        /// rectangle from them, the Base setters update both, and each drag step copies the
        /// rectangle back into them.
        /// </summary>
        private int _Height = 90;
        private int _Left = 0;
        private int _Top = 0;
        /// <summary>
        /// Offset of the press point from the rectangle's top-left corner, captured on a press in
        /// the move area so the same grab point stays under the cursor while dragging.
        /// </summary>
        private int spWidth = 0;
        private int spHeight = 0;
        /// <summary>
        /// Each minimum is checked only for the edge being dragged: height for the top and bottom
        /// edges, width for the left and right ones.
        /// </summary>
        private int _MinWidth = 25;
        private int _MinHight = 30;
        private bool isClicked = false;
        private bool _FillColor = false;
        private bool _FaceDetected = false;
        private bool _EyeDetected = false;
        private bool _BaseResizeAble = false;
        private bool _BaseMoveAble = false;
        /// <summary>
        /// Defaults give 4 tall to 3 wide; a drag to height 80 gives width 80*3/4 = 60, and height
        /// 90 gives 270/4 = 67 after integer truncation.
        /// </summary>
        private int _BaseChieuCaoChuan = 4;     //Tỷ lệ khung hình chuẩn
        private int _BaseChieuRongChuan = 3;    //Tỷ lệ khung hình chuẩn
        /// <summary>
        /// A left-eye point with X or Y equal to 0 suppresses both eye crosses in OnPaint.
        /// </summary>
        private Point _LeftEyePos = new Point(0, 0);//Vi tri mat trai
        private Point _RightEyePos = new Point(0, 0);//Vi tri mat phai
        /// <summary>
        /// Half-width in pixels of the grab band around each edge; the comparisons are strict, so
        /// with 5 a press up to 4 pixels either side of an edge counts.
        /// </summary>
        private int snap = 5;
        /// <summary>
        /// An alpha of 25 out of 255 gives a faint, see-through blue fill.
        /// </summary>
        private SolidBrush hbr = new SolidBrush(Color.FromArgb(25, Color.Blue));
        private Pen borderpen = new Pen(new SolidBrush(Color.FromArgb(200, Color.Pink)));
        private Pen eyePen = new Pen(Color.Red, 2);
        private Rectangle selection;
        private Rectangle moveArea;
        private resizeDirection rd;

        public exPictureBox()
            : base()
        {
            // Starts as a 60 by 90 rectangle at the top-left corner, taken from the field
            // defaults.
            selection = new Rectangle(_Left, _Top, _Width, _Height);
        }

        /// <summary>
        /// Thiết lập cho phép rezie
        /// </summary>
        public bool BaseResizeAble
        {
            get { return _BaseResizeAble; }
            set { _BaseResizeAble = value; }
        }

        /// <summary>
        /// Thiet lap cho phep di chuyen khung anh
        /// </summary>
        public bool BaseMoveAble
        {
            get { return _BaseMoveAble; }
            set { _BaseMoveAble = value; }
        }

        /// <summary>
        /// Detect Eye
        /// </summary>
        public bool EyeDetected
        {
            get { return _EyeDetected; }
            set { _EyeDetected = value; }
        }

        /// <summary>
        /// FaceDetected
        /// </summary>
        public bool FaceDetected
        {
            get { return _FaceDetected; }
            set { _FaceDetected = value; }
        }

        /// <summary>
        /// Hiển thị vị trí con mắt
        /// </summary>
        public Point LeftEyePos
        {
            get { return _LeftEyePos; }
            set { _LeftEyePos = value; }
        }

        /// <summary>
        /// Hiển thị vị trí con mắt
        /// </summary>
        public Point RightEyePos
        {
            get { return _RightEyePos; }
            set { _RightEyePos = value; }
        }

        public Rectangle Selection
        {
            get { return selection; }
        }

        /// <summary>
        /// Sets the width directly, with no ratio or minimum applied, and repaints.
        /// </summary>
        public int BaseWidth
        {
            get { return _Width; }
            set
            {
                _Width = value;
                selection.Width = _Width;
                Invalidate();
            }
        }

        public int BaseHeight
        {
            get { return _Height; }
            set
            {
                _Height = value;
                selection.Height = _Height;
                Invalidate();
            }
        }

        /// <summary>
        /// BaseTop and BaseLeft each rebuild the location from both stored coordinates, so setting
        /// one keeps the other.
        /// </summary>
        public int BaseTop
        {
            get { return _Top; }
            set
            {
                _Top = value;
                selection.Location = new Point(_Left, _Top);
                Invalidate();
            }
        }

        public int BaseLeft
        {
            get { return _Left; }
            set
            {
                _Left = value;
                selection.Location = new Point(_Left, _Top);
                Invalidate();
            }
        }

        public int MinWidth
        {
            get { return _MinWidth; }
            set { _MinWidth = value; }
        }

        public int MinHight
        {
            get { return _MinHight; }
            set { _MinHight = value; }
        }

        /// <summary>
        /// FillColor Region
        /// </summary>
        public bool FillColor
        {
            get { return _FillColor; }
            set { _FillColor = value; }
        }

        /// <summary>
        /// Tỷ lệ chiều cao với chiều rộng của bức hình chuẩn
        /// </summary>
        public int BaseChieuCaoChuan
        {
            get { return _BaseChieuCaoChuan; }
            set { _BaseChieuCaoChuan = value; }
        }

        /// <summary>
        /// Tỷ lệ chiều rộng với chiều cao của bức hình chuẩn
        /// </summary>
        public int BaseChieuRongChuan
        {
            get { return _BaseChieuRongChuan; }
            set { _BaseChieuRongChuan = value; }
        }

        /// <summary>
        /// Repaints after the control is moved to another parent.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The inner area is the rectangle shrunk by snap on every side, so a press near an
            // edge is not treated as a move; a 60 by 90 selection at (0,0) gives (5,5,50,80).
            moveArea = new Rectangle(selection.X + snap, selection.Y + snap, selection.Width - (snap * 2), selection.Height - (snap * 2));
            
            int leftPin = selection.Left;
            int rightPin = selection.Left + selection.Width;
            int topPin = selection.Top;
            int bottomPin = selection.Top + selection.Height;
            // Zones are tested top, right, bottom, left, then inside. Each edge band leaves out
            // snap-sized corners, so a press near a corner misses every zone and starts no drag.
            if (e.X > leftPin + snap && e.X < rightPin - snap && e.Y > topPin - snap && e.Y < topPin + snap)
            {
                rd = resizeDirection.Up;
                isClicked = true;
            }
            else if (e.X > rightPin - snap && e.X < rightPin + snap && e.Y > topPin + snap && e.Y < bottomPin - snap)
            {
                rd = resizeDirection.Right;
                isClicked = true;
            }
            else if (e.X > leftPin + snap && e.X < rightPin - snap && e.Y > bottomPin - snap && e.Y < bottomPin + snap)
            {
                rd = resizeDirection.Down;
                isClicked = true;
            }
            else if (e.X > leftPin - snap && e.X < leftPin + snap && e.Y > topPin + snap && e.Y < bottomPin - snap)
            {
                rd = resizeDirection.Left;
                isClicked = true;
            }
            else if (moveArea.Contains(e.Location))
            {
                spWidth = e.X - selection.Left;
                spHeight = e.Y - selection.Top;
                isClicked = true;
                rd = resizeDirection.Move;
            }
            else
            {
                // A press outside every zone ends any drag and clears the grab offset.
                isClicked = false;
                spWidth = spHeight = 0;
            }
            
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // With no face rectangle shown, the cursor is not updated and no drag takes effect.
            if (!_FaceDetected) return;
            int leftPin = selection.Left;
            int rightPin = selection.Left + selection.Width;
            int topPin = selection.Top;
            int bottomPin = selection.Top + selection.Height;
            int uleft = 0, utop = 0; int uwidth = 0, uheight = 0;

            // Recomputed here because the rectangle may have changed since the press.
            moveArea = new Rectangle(selection.X + snap, selection.Y + snap, selection.Width - (snap * 2), selection.Height - (snap * 2));
            // Uses the same zones as OnMouseDown. The cursor shows a resize or move shape only
            // when that action is allowed; inside a disallowed zone it keeps its previous shape.
            if (e.X > leftPin + snap && e.X < rightPin - snap && e.Y > topPin - snap && e.Y < topPin + snap)
            {
                if (_BaseResizeAble) Cursor = Cursors.SizeNS;
            }
            else if (e.X > rightPin - snap && e.X < rightPin + snap && e.Y > topPin + snap && e.Y < bottomPin - snap)
            {
                if (_BaseResizeAble) Cursor = Cursors.SizeWE;
            }
            else if (e.X > leftPin + snap && e.X < rightPin - snap && e.Y > bottomPin - snap && e.Y < bottomPin + snap)
            {
                if (_BaseResizeAble) Cursor = Cursors.SizeNS;
            }
            else if (e.X > leftPin - snap && e.X < leftPin + snap && e.Y > topPin + snap && e.Y < bottomPin - snap)
            {
                if (_BaseResizeAble) Cursor = Cursors.SizeWE;
            }
            else if (moveArea.Contains(e.Location))
            {
                if (_BaseMoveAble) Cursor = Cursors.SizeAll;
            }
            else
            {
                Cursor = Cursors.Default;
            }
            if (isClicked)
            {
                if (rd == resizeDirection.Move)
                {
                    if (_BaseMoveAble)
                    {
                        // The new corner is the cursor minus the grab offset, clamped to the
                        // client area. Example: control width 200, selection width 60, cursor X
                        // 180, offset 10 gives 170, and 170+60 > 200 clamps it to 140.
                        int newx = e.X - spWidth;
                        int newy = e.Y - spHeight;
                        if (newx < 0) newx = 0;
                        if ((newx + selection.Width) > this.Width) newx = this.Width - selection.Width;
                        if (newy < 0) newy = 0;
                        if ((newy + selection.Height) > this.Height) newy = this.Height - selection.Height;
                        uwidth = selection.Width;
                        uheight = selection.Height;
                        selection = new Rectangle(newx, newy, uwidth, uheight);
                    }
                }
                else if (rd == resizeDirection.Up)
                {
                    if (_BaseResizeAble)
                    {
                        // The top edge jumps to the cursor and the height grows by the distance
                        // moved up; the left edge stays, so the width change from the ratio shows
                        // on the right. Example: Y 50, height 80, cursor 40 gives height 90 and
                        // width 67.
                        int pinop = selection.Y - e.Y;
                        uleft = selection.X;
                        utop = e.Y;
                        uheight = selection.Height + pinop;
                        uwidth = uheight * _BaseChieuRongChuan / _BaseChieuCaoChuan;
                        // A height below the minimum leaves the rectangle unchanged for this step.
                        if (uheight >= _MinHight)
                        {
                            selection = new Rectangle(uleft, utop, uwidth, uheight);
                        }
                    }
                }
                else if (rd == resizeDirection.Down)
                {
                    if (_BaseResizeAble)
                    {
                        // The bottom edge follows the cursor, and the width is recomputed from the
                        // ratio; a zero BaseChieuCaoChuan makes this integer division throw.
                        int pinDown = e.Y - (selection.Y + selection.Height);
                        uleft = selection.X;
                        utop = selection.Y;
                        uheight = selection.Height + pinDown;
                        uwidth = uheight * _BaseChieuRongChuan / _BaseChieuCaoChuan;
                        if (uheight >= _MinHight)
                        {
                            selection = new Rectangle(uleft, utop, uwidth, uheight);
                        }
                    }
                }
                else if (rd == resizeDirection.Left)
                {
                    if (_BaseResizeAble)
                    {
                        // The left edge jumps to the cursor and the height is derived from the new
                        // width; for example, width 60 gives 60*4/3 = 80. The top stays fixed, so
                        // the height change shows at the bottom.
                        int pinLeft = selection.X - e.X;
                        uleft = e.X;
                        utop = selection.Y;
                        uwidth = selection.Width + pinLeft;
                        uheight = uwidth * _BaseChieuCaoChuan / _BaseChieuRongChuan;
                        if (uwidth >= _MinWidth)
                        {
                            selection = new Rectangle(uleft, utop, uwidth, uheight);
                        }
                    }
                }
                else if (rd == resizeDirection.Right)
                {
                    if (_BaseResizeAble)
                    {
                        int pinRight = e.X - (selection.X + selection.Width);
                        uleft = selection.X;
                        utop = selection.Y;
                        uwidth = selection.Width + pinRight;
                        uheight = uwidth * _BaseChieuCaoChuan / _BaseChieuRongChuan;
                        if (uwidth >= _MinWidth)
                        {
                            selection = new Rectangle(uleft, utop, uwidth, uheight);
                        }
                    }
                }
                // Copying back keeps the Base getters in step with the dragged rectangle. The
                // event fires on every move while pressed, even when the step changed nothing.
                this._Left = selection.Left;
                this._Top = selection.Top;
                this._Width = selection.Width;
                this._Height = selection.Height;
                Invalidate();
                onSelectionChanged();
            }
        }

        /// <summary>
        /// Any button release ends the drag and restores the default cursor.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Cursor = Cursors.Default;
            isClicked = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_FaceDetected)
            {
                if (_FillColor)
                {
                    e.Graphics.FillRectangle(hbr, selection);
                }

                // The dash style is set on the shared pen on every paint, before the outline is
                // drawn over the image and the fill.
                borderpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                e.Graphics.DrawRectangle(borderpen, selection);
            }
            if (_EyeDetected)
            {
                // The right eye's cross is drawn whenever the left one is, whatever the right
                // eye's value.
                if (_LeftEyePos.X != 0 && _LeftEyePos.Y != 0)
                {
                    // Each cross is two 10-pixel lines centred on the point, drawn with the
                    // 2-pixel red pen.
                    e.Graphics.DrawLine(eyePen, _LeftEyePos.X - 5, _LeftEyePos.Y, _LeftEyePos.X + 5, _LeftEyePos.Y);
                    e.Graphics.DrawLine(eyePen, _LeftEyePos.X, _LeftEyePos.Y - 5, _LeftEyePos.X, _LeftEyePos.Y + 5);

                    e.Graphics.DrawLine(eyePen, _RightEyePos.X - 5, _RightEyePos.Y, _RightEyePos.X + 5, _RightEyePos.Y);
                    e.Graphics.DrawLine(eyePen, _RightEyePos.X, _RightEyePos.Y - 5, _RightEyePos.X, _RightEyePos.Y + 5);
                }
            }
        }
    }
}
