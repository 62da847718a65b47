using System;
using System.Data;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;
using NORLELIO.GPLX.COMMON;
using Xunit;

namespace GPLX.Tests.Common
{
    public class CommonTests
    {
        [Fact]
        public void ExportExcel_WritesCaptionsAndRows()
        {
            DataTable dt = new DataTable("HoSo");
            dt.Columns.Add("Mã đăng ký");
            dt.Columns.Add("Họ và tên");
            dt.Columns.Add("Số năm lái xe", typeof(int));
            dt.Rows.Add("D1", "Nguyễn Văn An", 3);
            dt.Rows.Add("D2", "Trần Thị Bình", DBNull.Value);
            string file = Path.Combine(Path.GetTempPath(), "gplx-" + Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                Excel.ExportExcel(file, dt);
                using (FileStream fs = File.OpenRead(file))
                using (XLWorkbook wb = new XLWorkbook(fs))
                {
                    IXLWorksheet ws = wb.Worksheet(1);
                    Assert.Equal("Mã đăng ký", ws.Cell(1, 1).GetString());
                    Assert.Equal("Số năm lái xe", ws.Cell(1, 3).GetString());
                    Assert.Equal("Nguyễn Văn An", ws.Cell(2, 2).GetString());
                    Assert.Equal(3, ws.Cell(2, 3).GetValue<int>());
                    Assert.Equal("Trần Thị Bình", ws.Cell(3, 2).GetString());
                    Assert.True(ws.Cell(3, 3).IsEmpty());
                    Assert.Equal(3, ws.LastRowUsed().RowNumber());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void UnicodeToTCVN3_ForTheDbfExport()
        {
            Assert.Equal("NguyÔn V\u00a8n \u00a7øc", ConvertIlistToDataTable.UnicodeToTCVN3("Nguyễn Văn Đức"));
        }

        [Fact]
        public void AdjColors_BrightnessAndContrastAsPercent()
        {
            using (Bitmap anh = new Bitmap(4, 4))
            {
                using (Graphics g = Graphics.FromImage(anh))
                    g.Clear(Color.FromArgb(100, 100, 100));
                using (Bitmap sang = ImageProcess.adjColors(anh, 50, 0, 1.0))
                    Assert.Equal(150, sang.GetPixel(1, 1).R);
                using (Bitmap tuongPhan = ImageProcess.adjColors(anh, 0, 100, 1.0))
                    Assert.Equal(72, tuongPhan.GetPixel(1, 1).G);
            }
        }

        [Fact]
        public void CutAnhDuaVaoKhuonMat_CropsAroundTheFace()
        {
            using (Bitmap anh = new Bitmap(800, 1000))
            {
                Bitmap crop;
                Assert.True(ImageProcess.cutAnhDuaVaoKhuonMat(anh, new Rectangle(300, 300, 200, 240), 300, 400, false, out crop));
                // 1.8 face widths wide, in the asked 300:400 ratio.
                Assert.Equal(new Size(360, 480), crop.Size);
                crop.Dispose();
            }
        }

        [Fact]
        public void HoVaTen_NormalisedSplitAndFittedToThePrintedLine()
        {
            string hoVaTen = "  Nguyễn   Thị  Minh Khai ".ChuanHoaChuoi();
            Assert.Equal("Nguyễn Thị Minh Khai", hoVaTen);
            string ten = null, hoDem = null;
            StringUtils.TachHoTendemVaTen(hoVaTen, ref ten, ref hoDem);
            Assert.Equal("Khai", ten);
            Assert.Equal("Nguyễn Thị Minh", hoDem);

            Assert.True(StringUtils.CheckPrintNameLength(hoVaTen));
            string dai = "Tôn Nữ Hoàng Thị Phương Thảo Nguyên";
            Assert.False(StringUtils.CheckPrintNameLength(dai));
            string ten_in = StringUtils.AutoSplitPrintName(dai);
            Assert.True(StringUtils.CheckPrintNameLength(ten_in));
            Assert.StartsWith(ten_in, dai);
        }
    }
}
