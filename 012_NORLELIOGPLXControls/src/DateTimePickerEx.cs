using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Date box that may stay empty: typed as dd/MM/yyyy in a mask, or picked from a calendar
    /// dropped from its button. DateTime.MinValue stands for "no date" on the way in and out.
    /// </summary>
    public class DateTimePickerEx : MaskedTextBox
    {
        private const string Format = "dd/MM/yyyy";
        private readonly Button _btnDrop = new Button();
        private readonly MonthCalendar _calendar = new MonthCalendar();
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();

        public DateTimePickerEx()
        {
            Mask = "00/00/0000";
            ValidatingType = null;
            _btnDrop.Text = "▼";
            _btnDrop.Width = 18;
            _btnDrop.Dock = DockStyle.Right;
            _btnDrop.TabStop = false;
            _btnDrop.Cursor = Cursors.Default;
            _btnDrop.Click += BtnDrop_Click;
            Controls.Add(_btnDrop);
            _calendar.MaxSelectionCount = 1;
            _calendar.DateSelected += Calendar_DateSelected;
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(new ToolStripControlHost(_calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
        }

        /// <summary>The date shown; DateTime.MinValue when the box is empty or not a whole date.</summary>
        public DateTime Value
        {
            get { return GetDateTimeValue(); }
            set { SetDateTimeNullableValue(value); }
        }

        /// <summary>Same as Value (the designers write this one).</summary>
        public DateTime DateTime
        {
            get { return GetDateTimeValue(); }
            set { SetDateTimeNullableValue(value); }
        }

        public DateTime? GetDateTimeNullableValue()
        {
            DateTime d;
            if (DateTime.TryParseExact(GetText(), Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        public DateTime GetDateTimeValue()
        {
            return GetDateTimeNullableValue() ?? DateTime.MinValue;
        }

        /// <summary>null or DateTime.MinValue empties the box.</summary>
        public void SetDateTimeNullableValue(DateTime? value)
        {
            Text = value == null || value.Value == DateTime.MinValue ? string.Empty : value.Value.ToString(Format, CultureInfo.InvariantCulture);
        }

        public void SetDateTimeValue(DateTime? value)
        {
            SetDateTimeNullableValue(value);
        }

        /// <summary>A date already written dd/MM/yyyy goes into the box as it is.</summary>
        public void SetDateTimeValue(string text)
        {
            Text = text;
        }

        /// <summary>The box as typed, "dd/MM/yyyy" with blanks where nothing is typed ("  /  /    " when empty).</summary>
        public string GetText()
        {
            MaskedTextProvider p = MaskedTextProvider;
            return p == null ? Text : p.ToString(true, false, true, 0, p.Length);
        }

        private void BtnDrop_Click(object sender, EventArgs e)
        {
            if (ReadOnly || !Enabled) return;
            DateTime? d = GetDateTimeNullableValue();
            _calendar.SetDate(d ?? DateTime.Today);
            _dropDown.Show(this, 0, Height);
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            SetDateTimeNullableValue(e.Start);
            _dropDown.Close();
            Focus();
        }
    }
}
