/*
 * Opens a Crystal Reports file that sits beside the executable, connects it to the database, fills
 * in its parameters and shows it in the viewer. A caller first calls BaoCaoKetQuaSH to store the
 * file name, title and parameter values. When the viewer's Load event fires,
 * frmInBaoCaoThongKe_Load reads those stored fields. The report document is disposed together with
 * the form.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace NORLELIO.GPLX.TTSH.PM3.BaoCao
{
    public partial class frmTTSH_BaoCao : Form
    {
        #region Khai báo biến toàn cục
        private ReportDocument cryRpt = new ReportDocument();

        /// <summary>
        /// Any failure gives an empty string. For example, a missing key makes the indexer return
        /// null, so reading ConnectionString throws and the catch returns empty.
        /// </summary>
        public static string GetConstring(string key)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                return config.ConnectionStrings.ConnectionStrings[key].ConnectionString;
            }
            catch { return string.Empty; }
        }
        string strFileBaoCao = "";
        string strServerName = string.Empty, strDatabaseName = string.Empty, strUserID = string.Empty, strPassword = string.Empty;
        string strMaKySH = string.Empty, strNgaySH = string.Empty, strHangSH = string.Empty, strMaCSDT = string.Empty, strTenCSDT = string.Empty;
        #endregion
        public frmTTSH_BaoCao()
        {
            InitializeComponent();
        }

        #region Hàm xử lý sự kiện của Form, control

        /// <summary>
        /// Call this before the form is shown, because the viewer's Load handler reads these
        /// fields. fileBC is appended directly to the executable's folder, so it must start with a
        /// path separator.
        /// </summary>
        public void BaoCaoKetQuaSH(string sKySatHach, string sNgaySH, string sHangSatHach, string sMaCSDT, string sTenCSDT, string fileBC, string tenBC)
        {
            LoadThongTinDatabase();
            this.Text = tenBC;
            this.strFileBaoCao = fileBC;
            this.strMaKySH = sKySatHach;
            this.strNgaySH = sNgaySH;
            this.strHangSH = sHangSatHach;
            this.strMaCSDT = sMaCSDT;
            this.strTenCSDT = sTenCSDT;
        }


        private static bool bRead = false;
        private static string sCurrentPath = string.Empty;
        /// <summary>
        /// The first read caches the executable's folder without a trailing separator, and later
        /// reads return that cache. For example, C:\App\x.exe gives C:\App.
        /// </summary>
        private static string CurrentPath
        {
            get
            {
                string sExecutablePath = Application.ExecutablePath;

                int pos = sExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

                if (bRead) return sCurrentPath;

                sCurrentPath = sExecutablePath.Substring(0, pos);
                bRead = true;

                return sCurrentPath;

            }
        }

        private void frmInBaoCaoThongKe_Load(object sender, EventArgs e)
        {
            try
            {
                string sPath = CurrentPath;
               
                cryRpt.Load(sPath + strFileBaoCao);
                // A failed connection only shows a message, and the report is still attached and
                // parameterised below.
                if (!rptUtils.ConnectTo(ref cryRpt, QTHT.Common.GetConnectionString()))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");

                }
                crystalReportViewer1.ReportSource = cryRpt;

                // Parameters are set after the report is attached and before Refresh redraws the
                // viewer.
                SetThamSoBCKetQuaSH(cryRpt);
                this.crystalReportViewer1.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LoadThongTinDatabase()
        {
            try
            {
                this.Dock = DockStyle.Fill;

                string sConstr = GetConstring(CONSTRING_KEY);
                // These replacements turn "Data Source=S;Initial Catalog=D;Persist Security
                // Info=True;User ID=U;Password=P" into "S|D|U|P". Any other layout, or an empty
                // string, yields fewer pieces, so the indexing below throws and the catch shows
                // the message.
                sConstr = sConstr.Replace("Data Source=", "");
                sConstr = sConstr.Replace(";Initial Catalog=", "|");
                sConstr = sConstr.Replace(";Persist Security Info=True;User ID=", "|");
                sConstr = sConstr.Replace(";Password=", "|");

                string[] strArray = sConstr.Split('|');
                strServerName = strArray[0].Trim();
                strDatabaseName = strArray[1].Trim();
                strUserID = strArray[2].Trim();
                strPassword = strArray[3].Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SetThamSoBCKetQuaSH(ReportDocument cryRpt)
        {
            // These names, some with "@" and some without, must match the parameter names defined
            // in the report file.
            cryRpt.SetParameterValue("@MaKySH", this.strMaKySH);
            cryRpt.SetParameterValue("NgaySH", strNgaySH);
            cryRpt.SetParameterValue("@HangSH", strHangSH);
            cryRpt.SetParameterValue("@MaCSDT", strMaCSDT);
            cryRpt.SetParameterValue("TenCSDT", strTenCSDT);
        }

        private const string CONSTRING_KEY = "NORLELIO.GPLX.TTSH.Properties.Settings.GPLX_TTSHConnectionString";

        #endregion


    }
}
