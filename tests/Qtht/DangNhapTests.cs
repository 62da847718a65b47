using System;
using System.Security.Cryptography;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.QTHT.DTO;
using System.Windows.Forms;
using GPLX.Start;
using GPLX.Tests.Infrastructure;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using Xunit;

namespace GPLX.Tests.Qtht
{
    /// <summary>
    /// Sign-in and the menus' permission check through the QTHT user classes (017) against the
    /// SQL Server stand-in, signing in as the start does (001's LoginBO and EncryptDecryptHelper).
    /// The tests make their own RSA key pair for the stored passwords.
    /// </summary>
    [Collection("SqlServer")]
    public class DangNhapTests
    {
        public DangNhapTests(SqlServerFixture db)
        {
            // The QTHT tables are in every database of an installation (Database/Common).
            db.PointSetting("NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString", "GPLX_QTHT");
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                EncryptDecryptHelper.KhoaCongKhai = rsa.ToXmlString(false);
                EncryptDecryptHelper.KhoaBiMat = rsa.ToXmlString(true);
            }
        }

        private string ThemNguoiDung(string matKhau, char trangThai)
        {
            // QTHT_NSD_NhomNSD.IdUser holds 12 characters.
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string matKhauMaHoa = EncryptDecryptHelper.Encrypt(matKhau);
            Assert.True(QTHT_NguoiDungBOBase.InsertRecord(new QTHT_NguoiDungEntity
            {
                UserName = user, Password = matKhauMaHoa, HoTen = "Nguyễn Văn An", TrangThai = trangThai
            }));
            return user;
        }

        [Theory]
        [InlineData('Y', "Mk@2024", true)]
        [InlineData('Y', "mk@2024", false)]
        [InlineData('N', "Mk@2024", false)]
        public void KiemTra_DangNhapKhiDungMatKhauVaTaiKhoanDangSuDung(char trangThai, string matKhauNhap, bool dangNhapDuoc)
        {
            string user = ThemNguoiDung("Mk@2024", trangThai);

            UserDto nguoiDung = DangNhap.KiemTra(user, matKhauNhap);

            Assert.Equal(dangNhapDuoc, nguoiDung != null);
            if (dangNhapDuoc)
            {
                Assert.Equal(user, nguoiDung.UserName);
                // handed on to the modules, which record it as the acting user
                Assert.Equal(user, AppConfigUtils.GetUserLogin());
            }
        }

        [Fact]
        public void KiemTra_KhoaKhacKhongGiaiDuocMatKhau()
        {
            string user = ThemNguoiDung("Mk@2024", 'Y');
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
                EncryptDecryptHelper.KhoaBiMat = rsa.ToXmlString(true);

            Assert.Null(DangNhap.KiemTra(user, "Mk@2024"));
        }

        [Fact]
        public void CheckFunction_AnChucNangNguoiDungKhongCo()
        {
            string user = ThemNguoiDung("Mk@2024", 'Y');
            string nhom = "G" + user;
            Assert.True(QTHT_NSD_NhomNSDBOBase.InsertRecord(new QTHT_NSD_NhomNSDEntity { IdUser = user, IdGroup = nhom }));
            Assert.True(QTHT_NhomCNBOBase.InsertRecord(new QTHT_NhomCNEntity { IdGroup = nhom, IdFunction = "0402" }));

            using (Form form = new Form())
            {
                ToolStrip tsFooter = new ToolStrip { Name = "tsFooter" };
                tsFooter.Items.Add(new ToolStripLabel(user) { Name = "tsplblDangNhap" });
                UserControl menu = new UserControl();
                Button btnCo = new Button { Tag = "0402" };
                Button btnKhong = new Button { Tag = "0403" };
                Button btnKhac = new Button { Tag = "khong-phai-ma" };
                menu.Controls.AddRange(new Control[] { btnCo, btnKhong, btnKhac });
                form.Controls.Add(menu);
                form.Controls.Add(tsFooter);
                form.Show();

                NORLELIO.GPLX.QTHT.Common.CheckFunction(form, menu);

                Assert.True(btnCo.Visible);
                Assert.False(btnKhong.Visible);
                Assert.True(btnKhac.Visible);
            }
        }
    }
}
