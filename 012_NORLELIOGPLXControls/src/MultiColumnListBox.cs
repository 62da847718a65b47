#region "Imports"
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
#endregion

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Owner-drawn list box that shows ValueMember in bold in a first column and DisplayMember in a
    /// second. Column widths grow to fit the measured text.
    /// </summary>
    public class MultiColumnListBox : ListBox
    {
        #region "Constants"
        /// <summary>
        /// Added once per column of the data source, measured or not.
        /// </summary>
        private const int columnPadding = 5;
        #endregion

        #region "Private Member Variables"
        private string _DisplayMember;
        private string _ValueMember;
        private float[] columnWidths = new float[0];
        private string[] columnNames = new string[0];
        private int valueMemberColumnIndex = 0;
        private int displayMemberColumnIndex = 0;
        private bool t;
        private int u;
        private Int32 _MaxItemsShow = 3;
        bool isCreated = false;
        private Color selectedColor = SystemColors.HighlightText;
        private Color selectedBackColor = SystemColors.Highlight;
        #endregion

        #region "Public Properties"
        /// <summary>
        /// if the mouse is over an item, we should track that.
        /// </summary>
        [Browsable(false)]
        bool CurrentItemMouseMove
        {
            get { return t; }
            set { t = value; }
        }

        /// <summary>
        /// used for determining the width of the drop down panel
        /// </summary>
        [Browsable(false)]
        public int WidthCalc
        {
            get { return u; }
            private set { u = value; }
        }

        /// <summary>
        /// we always want the draw mode variable.
        /// </summary>
        public new System.Windows.Forms.DrawMode DrawMode
        {
            // The getter always reports OwnerDrawVariable, whatever was last set.
            get { return System.Windows.Forms.DrawMode.OwnerDrawVariable; }
            set { base.DrawMode = value; }
        }
        /// <summary>
        /// đặt giá trị cho nó có hiển thị bao nhiêu item
        /// </summary>
        /// <returns></returns>
        public int MaxItemsDisplay
        {
            get { return _MaxItemsShow; }
            set { _MaxItemsShow = value; }
        }        
        /// <summary>
        /// Sets or returns text representing the member to display in the list.
        /// </summary>
        /// <returns></returns>
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set 
            { 
                _DisplayMember = value;
                // Set on the base too, so ListControl binding and FilterItemOnProperty use the
                // same member.
                base.DisplayMember = _DisplayMember;
            }
        }

        public string SelectedText
        {
            get
            {                
                return Convert.ToString(FilterItemOnProperty(this.SelectedItem, _DisplayMember));
            }
        }
        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; }
        }
        public Color SelectedBackColor
        {
            get { return selectedBackColor; }
            set { selectedBackColor = value; }
        }
        /// <summary>
        /// Sets or returns text representing the member to use as the list value.
        /// </summary>
        /// <returns></returns>
        public string ValueMember
        {
            get { return _ValueMember; }
            set 
            { 
                _ValueMember = value;
                base.ValueMember = _ValueMember;
            }
        }
        #endregion
        
        #region "Constructor"
        public MultiColumnListBox()
        {
            this.BorderStyle = BorderStyle.None;
            this.ScrollAlwaysVisible = false;
            this.MaxItemsDisplay = 3;
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }
        #endregion
        #region "Event Handlers"
        /// <summary>
        /// Data source changed.  Update Column module information.
        /// </summary>
        /// <param name="e">An empty event</param>
        /// <returns>Raises the <see cref="System.Windows.Forms.ListControl.OnDataSourceChanged">ListControl.OnDataSourceChanged</see> event</returns>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Column names and indexes are resolved before the base raises DataSourceChanged.
            this.InitializeColumns();
            this.InitializeValueMemberColumn();
            base.OnDataSourceChanged(e);
        }

        /// <summary>
        /// get the column names for all columns.  useful for setting valuemembers and
        /// displaymembers on columns that aren't actually present on the form.
        /// </summary>
        private void InitializeColumns()
        {
            // no datamanager ? return
            if (this.DataManager == null) return;

            // For a bound DataTable these are its columns, in column order.
            PropertyDescriptorCollection pdc = this.DataManager.GetItemProperties();
            // no columns ? return
            if (pdc.Count == 0) return;

            // if this hasn't been created, we need to creat
            if (!isCreated || columnNames.Length != pdc.Count)
            {
                // The arrays are sized for the first non-empty source and sized again whenever
                // a later source has a different number of properties.
                isCreated = true;
                columnWidths = new float[pdc.Count];
                columnNames = new string[pdc.Count];
            }
            if (columnNames.Length == 0) return;
            // cycle through the columns and get the names.
            for (int i = 0; i < pdc.Count; i++)
            {
                string name = pdc[i].Name;
                columnNames[i] = name;
            }
        }

        /// <summary>
        /// setup the columns added from the designer
        /// </summary>
        private void InitializeValueMemberColumn()
        {
            // only run once
            if (displayMemberColumnIndex != 0 || valueMemberColumnIndex != 0) return;

            // Names are compared ignoring case. A member that is not found keeps index 0, the
            // first column.
            int index = 0;
            bool foundValue = false;
            bool foundDisplay = false;

            foreach (string s in columnNames)
            {
                if (String.Compare(s, ValueMember, true, System.Globalization.CultureInfo.CurrentUICulture) == 0)
                {
                    valueMemberColumnIndex = index;
                    foundValue = true;
                }
                if (String.Compare(s, DisplayMember, true, System.Globalization.CultureInfo.CurrentUICulture) == 0)
                {
                    displayMemberColumnIndex = index;
                    foundDisplay = true;
                }

                if (foundValue && foundDisplay) return;

                index++;
            }

        }

        /// <summary>
        /// used to determine what the width of the drop down list should be
        /// </summary>
        /// <returns>The width of the window</returns>
        private float CalculateTotalWidth()
        {
            // Each float width is truncated to int by the foreach. Example: widths 40.7 and 85.2
            // plus two unmeasured 0 columns give 45 + 90 + 5 + 5 = 145, plus the system scroll bar
            // width.
            float width = 0;
            foreach (int i in columnWidths)
            {
                width += i + columnPadding;
            }
            return width + SystemInformation.VerticalScrollBarWidth;
        }


        #region "Overridden methods"
        /// <summary>
        /// on measure the item, we get the size of the strings as they appear
        /// in their columns.  That allows us to know how much space we need
        /// to display the columns
        /// </summary>
        /// <param name="e"></param>
        protected override void  OnMeasureItem(MeasureItemEventArgs e)
        {
        	// Called per item. An unset DisplayMember or ValueMember matches no column.
        	base.OnMeasureItem(e);

            // when we are in design mode, ignore this.
            if (this.DesignMode) return;

            bool hasDisplay = false;
            bool hasValue = false;

            // consider each of the columns.
            for (int i = 0; i < columnNames.Length; i++)
            {
                // Only the value and display columns are measured; the others stay at width 0.
                if (String.Compare(columnNames[i], DisplayMember, true) != 0 && String.Compare(columnNames[i], ValueMember, true) != 0) continue;

                // haven't found the display/value keys yet
                if (!hasDisplay || !hasValue)
                {
                    // check for the display key
                    if (String.Compare(columnNames[i], DisplayMember, true) == 0)
                    {
                        displayMemberColumnIndex = i;
                        hasDisplay = true;
                    }
                    // check for the value key
                    if (String.Compare(columnNames[i], ValueMember, true) == 0)
                    {
                        valueMemberColumnIndex = i;
                        hasValue = true;
                    }
                }
                // just the lengths
                string s = Convert.ToString(FilterItemOnProperty(Items[e.Index], columnNames[i])).Trim();
                SizeF size = e.Graphics.MeasureString(s, Font);
                // Widths only ever grow, so they never shrink after items are removed or the
                // source changes.
                columnWidths[i] = Math.Max(columnWidths[i], size.Width);
            }
            // get the width from the above values
            // and reset the window accordingly.
            float width = CalculateTotalWidth();
            e.ItemWidth = (int)width;
            // Exposed so a caller can size a drop-down around the list.
            this.WidthCalc = (int)CalculateTotalWidth();
        }
        /// <summary>
        /// Handle the actual Draw Event.
        /// Items are drawn in columns, only if column information has been set with
        ///  either the field chooser, or the setcolumnInformation property
        /// </summary>
        /// <param name="e">the (Something)EventArgs that contain the event data</param>
        protected override void  OnDrawItem(DrawItemEventArgs e)
        {
        	base.OnDrawItem(e);
            // when we are in design mode, ignore this
            if (this.DesignMode) return;
            // when we don't have a valid entry, ignore this
            if (e.Index == -1) return;

            // draw the default background.
            e.DrawBackground();
            // Layout: the value column starts at x=0 with its measured width + 5, then a divider,
            // then the display column. Example: value width 30.6 gives a 35 px column and a
            // divider at x=35.
            Rectangle r = e.Bounds;
            int left = 0;
           
            // darken the background if this item is selected.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                SolidBrush sbr = new SolidBrush(SelectedBackColor);
                e.Graphics.FillRectangle(sbr, e.Bounds);                            
            }
            // build the needed items
           
            using (Pen p = new Pen(SystemColors.GrayText))
            {
                using (SolidBrush sb = new SolidBrush(ForeColor))
                {
                    // if the columnNames is empty, don't draw the columns.
                    // just do the default method.
                    if (columnNames.Length == 0)
                    {
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            SolidBrush sb1 = new SolidBrush(SelectedColor);
                            e.Graphics.DrawString(Convert.ToString(Items[e.Index]), Font, sb1, r);
                        }
                        else
                        {
                            e.Graphics.DrawString(Convert.ToString(Items[e.Index]), Font, sb, r);
                        }
                        return;
                    }
                   
                    // retreive the strings to draw on the screen.
                    string display = Convert.ToString(FilterItemOnProperty(Items[e.Index], DisplayMember));
                    string value = Convert.ToString(FilterItemOnProperty(Items[e.Index], ValueMember));
                    // calculate the width of the display member
                    // update r to be to the right bounds of this column
                    r.X = left;
                    r.Width = (int)columnWidths[valueMemberColumnIndex] + columnPadding;
                    left = r.Right;

                    // draw the value member's column. if selected use the highlight
                    // foreground color else just use the forground property
                    using (Font Bold_font = new Font(this.Font, FontStyle.Bold))
                    {
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            SolidBrush sb1 = new SolidBrush(SelectedColor);
                            e.Graphics.DrawString(value, Bold_font, sb1, r);
                        }
                        else
                        {
                            e.Graphics.DrawString(value, Bold_font, sb, r);
                        }
                    }
                    // draw the border between the columns
                    e.Graphics.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    
                    // calculate the next column's width in pixels
                    // update r to be to the right bounds of this column
                    r.X = left;
                    r.Width = (int)columnWidths[displayMemberColumnIndex] + columnPadding;
                    left = r.Right;

                    // draw the display member's column. if selected use the highlight
                    // foreground color else just use the forground property
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        SolidBrush sb1 = new SolidBrush(SelectedColor);
                        e.Graphics.DrawString(display, this.Font, sb1, r);                                                                       
                    }
                    else
                    {
                        e.Graphics.DrawString(display, this.Font, sb, r);

                    }
                }
            }

            // draw the fancy rectangle if the control has the focus
            e.DrawFocusRectangle();
        }
        #endregion
        #endregion
    }
}
