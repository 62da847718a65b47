/*
 * Lets the user pick one BaoCaoIEntity record by searching on training facility, course and an
 * opening-date range. On load, it fills the facility autocomplete box and sets the date range to
 * end now. Leaving the facility box rebuilds the course drop-down for that facility. The search
 * button builds a filter from all three inputs and binds the results to the grid. Double-clicking
 * a row stores it in objBC1 and closes the form; objBC1 is set nowhere else, so it stays null if
 * the form closes any other way.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT.BO;


namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    public partial class frmTimKiemBC1 : Form
    {
        #region property
        public string strMaBC1 { get; set; }
        public string strMaCSDT { get; set; }
        public string strMaKH { get; set; }
        public string strTenCSDT { get; set; }
        public string strNgayKG { get; set; }
        public string strNgayBG { get; set; }
        public string strSHSPheDuyet { get; set; }
        public string strNgayTiepNhan { get; set; }
        public string strNguoiTiepNhan { get; set; }
        public string strHangDT { get; set; }
        /// <summary>
        /// Backing field of LstBaoCao; each search replaces it, and the grid is bound to this list
        /// directly.
        /// </summary>
        IList<BaoCaoIEntity> lstBaoCao = new List<BaoCaoIEntity>();
        public BaoCaoIEntity objBC1 { get; set; }
        public IList<BaoCaoIEntity> LstBaoCao
        {
            get { return lstBaoCao; }
            set { lstBaoCao = value; }
        }
        #endregion
        #region Constructor
        public frmTimKiemBC1()
        {
            InitializeComponent();
            // Centres the header text of every grid column, hidden ones included.
            for (int i = 0; i <= dgvsBaoCao1.Columns.Count - 1; i++)
            {
                dgvsBaoCao1.Columns[i].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            }


        }
        #endregion
        #region Event
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                // This local shadows the objBC1 property, so a search never changes the row handed
                // back by a double-click.
                BaoCaoIEntity objBC1 = new BaoCaoIEntity();
                if (atxtCoSoDaoTao.Value != null)
                    objBC1.MaCSDT = ((DM_DonViGTVTEntity)atxtCoSoDaoTao.Value).MaDV;
                // SelectedValue is null until a facility has loaded the course list, so an empty
                // course code is used then, as for the blank entry.
                objBC1.MaKH = cboKhoaHoc.SelectedValue == null ? "" : cboKhoaHoc.SelectedValue.ToString();
                objBC1.NgayKGTu = dtpFrom.GetDateTimeNullableValue();
                objBC1.NgayKGDen = dtpTo.GetDateTimeNullableValue();
                // The status is fixed at 3, and only the first page of 100 is requested on every
                // search.
                objBC1.TrangThai = 3;
                objBC1.PageSize = 100;
                objBC1.PageIdx = 1;
                LstBaoCao = BaoCaoIBO.Search(objBC1);
                // Turning off generated columns keeps just the designer columns, which pick their
                // values by DataPropertyName.
                dgvsBaoCao1.AutoGenerateColumns = false;
                dgvsBaoCao1.DataSource = lstBaoCao;
            }
            catch { }
            finally
            {

            }

        }

        private void frmTimKiemBC1_Load(object sender, EventArgs e)
        {
            #region Get data for cboCoSo

            AutoLoadDVGTVT();
            #endregion
            dtpTo.Value = DateTime.Now;
            dtpFrom.SetDateTimeNullableValue(DateTime.MinValue);
        }

        private void AutoLoadDVGTVT()
        {
            // The system parameter MA_SO_GTVT gives the managing unit code; only units of type
            // "DT" under that unit are offered.
            string maDVQL = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
            DM_DonViGTVTEntity objFilter = new DM_DonViGTVTEntity();
            objFilter.LoaiDV = "DT";
            objFilter.MaDVQL = maDVQL;
            IList<DM_DonViGTVTEntity> lstDV = NORLELIO.GPLX.BO.JALTAVO.DM_DonViGTVTBO.Search(objFilter);
            // DisplayMember shows TenDV, while Value holds the whole DM_DonViGTVTEntity; both
            // cmdTimKiem_Click and the Leave handler cast it back to read MaDV.
            atxtCoSoDaoTao.DataSource = lstDV;
            atxtCoSoDaoTao.DisplayMember = "TenDV";
            atxtCoSoDaoTao.ValueMember = "MaDV";
        }

        #endregion

        private void atxtCoSoDaoTao_Leave(object sender, EventArgs e)
        {
            try
            {
                // Courses are reloaded only when a facility is selected and the box still has
                // text; otherwise the previous course list is kept.
                if ((null != atxtCoSoDaoTao.Value) && !atxtCoSoDaoTao.Text.Equals(""))
                {
                    KhoaHocEntity objKH = new KhoaHocEntity();
                    objKH.MaCSDT = ((DM_DonViGTVTEntity)atxtCoSoDaoTao.Value).MaDV;
                    ArrayList arrLst = new ArrayList();
                    // A blank first entry lets the user search without a course; its empty value
                    // is what cmdTimKiem_Click sends as MaKH.
                    arrLst.Add(new DictionaryEntry("", ""));
                    IList<KhoaHocEntity> lstKQTKKT = KhoaHocBO.Search(100, 1, objKH);
                    foreach (KhoaHocEntity objTim in lstKQTKKT)
                    {
                        // The course code serves as both the shown text and the value.
                        DictionaryEntry de = new DictionaryEntry(objTim.MaKH, objTim.MaKH);
                        arrLst.Add(de);
                    }
                    cboKhoaHoc.DataSource = arrLst;
                    cboKhoaHoc.DisplayMember = "Key";
                    cboKhoaHoc.ValueMember = "Value";

                }
            }
            catch
            {
            }

        }

        private void dgvsBaoCao1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // MultiSelect is off and whole rows are selected, so index 0 is the single row
                // that was clicked.
                if (dgvsBaoCao1.SelectedRows.Count > 0)
                {
                    // The bound item is a BaoCaoIEntity because the grid's DataSource is
                    // lstBaoCao.
                    objBC1 = (BaoCaoIEntity)dgvsBaoCao1.SelectedRows[0].DataBoundItem;
                    Close();
                }
            }
            catch (Exception)
            {

            }
        }


    }
}
