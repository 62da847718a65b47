using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.TabView;
using Xunit;

namespace GPLX.Tests.Controls
{
    public class ControlsTests
    {
        /// <summary>Lets the test press keys in the box the way the screens' users do.</summary>
        private class KeyBox : AutoCompleteTextBox
        {
            public void Press(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
        }

        private static DataTable Dvhc()
        {
            DataTable t = new DataTable();
            t.Columns.Add("MaDVHC");
            t.Columns.Add("TenDVHC");
            t.Rows.Add("01", "Hà Nội");
            t.Rows.Add("35", "Hà Nam");
            t.Rows.Add("79", "Hồ Chí Minh");
            return t;
        }

        [Fact]
        public void TabView_OpensScreensAsTabs_AndClosingHonoursCancel()
        {
            using (Form main = new Form())
            {
                TabView tabViewMain = new TabView { Name = "tabViewMain", Dock = DockStyle.Fill };
                main.Controls.Add(tabViewMain);
                main.Show();
                UserControl ucA = new UserControl(), ucB = new UserControl();
                tabViewMain.AddTab(new TabViewItem("Tìm kiếm hồ sơ", ucA), true);
                tabViewMain.AddTab(new TabViewItem("Trả GPLX", ucB), true);

                Assert.Equal(new[] { "Tìm kiếm hồ sơ", "Trả GPLX" }, tabViewMain.Items.Select(i => i.Caption));
                Assert.Same(tabViewMain, ucB.Parent.Parent); // how a screen reaches its host
                Assert.True(ucB.Visible);
                Assert.False(ucA.Visible);

                bool cancel = true;
                int closing = 0;
                tabViewMain.TabStripItemClosing += e => { closing++; e.Cancel = cancel; };
                ToolStripItem close = tabViewMain.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "×");

                close.PerformClick();
                Assert.Equal(2, tabViewMain.Items.Count);

                cancel = false;
                close.PerformClick();
                Assert.Equal(2, closing);
                Assert.Equal("Tìm kiếm hồ sơ", tabViewMain.Items.Single().Caption);
                Assert.True(ucB.IsDisposed);
                Assert.True(ucA.Visible);
            }
        }

        [Fact]
        public void DateTimePickerEx_MinValueMeansEmpty()
        {
            using (DateTimePickerEx dtp = new DateTimePickerEx())
            {
                dtp.SetDateTimeNullableValue(new DateTime(1990, 3, 5));
                Assert.Equal("05/03/1990", dtp.GetText());
                Assert.Equal(new DateTime(1990, 3, 5), dtp.GetDateTimeNullableValue());

                dtp.SetDateTimeNullableValue(DateTime.MinValue);
                Assert.Null(dtp.GetDateTimeNullableValue());
                Assert.Equal(DateTime.MinValue, dtp.Value);
                Assert.Equal("", dtp.GetText().Replace("/", "").Trim()); // the screens' "nothing typed" test

                dtp.Text = "31/02/1990"; // typed, but no such day
                Assert.Null(dtp.GetDateTimeNullableValue());
                Assert.Equal(DateTime.MinValue, dtp.GetDateTimeValue());
            }
        }

        [Fact]
        public void AutoCompleteTextBox_CompletesOverCodeNameList_AndValueIsTheItem()
        {
            using (Form form = new Form())
            {
                KeyBox box = new KeyBox { DisplayMember = "TenDVHC", ValueMember = "MaDVHC", AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains };
                form.Controls.Add(box);
                form.Show();
                DataTable table = Dvhc();
                box.DataSource = table;
                int changed = 0;
                box.ValueChanged += (s, e) => changed++;

                box.Value = "35"; // by code
                Assert.Same(table.Rows[1], (object)box.Value);
                Assert.Equal("Hà Nam", box.Text);

                box.Value = Dvhc().Rows[2]; // a row of another list with the same code
                Assert.Same(table.Rows[2], (object)box.Value);

                box.Focus();
                box.Text = "hà"; // typed: names no item, and drops the list of the items that fit
                Assert.Null((object)box.Value);
                ListBox popup = form.Controls.OfType<ListBox>().Single();
                Assert.True(popup.Visible);
                Assert.Equal(new[] { "01 - Hà Nội", "35 - Hà Nam" }, popup.Items.Cast<object>().Select(o => o.ToString()));
                box.Press(Keys.Down);
                box.Press(Keys.Enter);
                Assert.False(popup.Visible);
                Assert.Same(table.Rows[0], (object)box.Value);
                Assert.Equal("Hà Nội", box.Text);
                Assert.Equal(4, changed);
            }
        }
    }
}
