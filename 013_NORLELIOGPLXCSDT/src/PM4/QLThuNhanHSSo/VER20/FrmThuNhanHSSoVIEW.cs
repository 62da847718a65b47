/*
 * Holds the state behind a licence-dossier intake form: one property per entry field, plus the
 * lookup lists that fill its choice boxes. The constructor gives the entry fields their starting
 * values and loads six lookup lists from the given data context through DangkyCapdoiGplxBO.
 * Building an instance therefore runs database queries and needs a usable context. DanhMuc is the
 * code-and-name pair used for single picks and for several of those lists.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public class FrmThuNhanHSSoVIEW
    {
        #region Public Propeties
        public string LOAI_HOSO_GROUP { get; set; }
        public DateTime NGAY_NHAN_HOSO { get; set; }
        public string NGUOI_NHAN_HOSO { get; set; }
        public string SO_HOSO { get; set; }
        public int LOAI_HOSO { get; set; }
        public string HANG_GPLX { get; set; }
        public string HO_VA_TEN { get; set; }
        public string HO_VA_TEN_IN { get; set; }
        public string GIOI_TINH { get; set; }
        public DateTime? NGAY_SINH { get; set; }
        public string NOI_SINH { get; set; }
        public string QUOC_TICH { get; set; }
        public string SO_CMND { get; set; }
        public string SO_CMND_CU { get; set; }
        public DateTime? NGAY_CAP_CMND { get; set; }
        public DanhMuc OBJ_NOI_CAP_CMND { get; set; }
        public string SO_HO_CHIEU { get; set; }
        public string SO_HO_CHIEU_CU { get; set; }
        public DateTime? NGAY_CAP_HO_CHIEU { get; set; }
        public string NOI_CAP_HOCHIEU { get; set; }
        public string NOI_THUONG_TRU { get; set; }
        public ObjDVHC OBJ_NOI_THUONG_TRU { get; set; }
        public string NOI_CU_TRU { get; set; }
        public ObjDVHC OBJ_NOI_CU_TRU { get; set; }
        public string KY_SAT_HACH { get; set; }
        public DateTime? NGAY_SAT_HACH { get; set; }
        public DanhMuc OBJ_TTSH { get; set; }
        public string NOI_DUNG_SAT_HACH { get; set; }
        /// <summary>
        /// Licences the applicant already holds. The constructor starts this as an empty list,
        /// never null.
        /// </summary>
        public List<GplxDaco> LIST_GPLX_DACO { get; set; }
        public string NAM_TRUNG_TUYEN_LANDAU { get; set; }
        public string NAM_DAOTAO_GPLX { get; set; }
        public DanhMuc OBJ_NOI_HOC_LAIXE { get; set; }
        public string SO_NAM_LAIXE_ANTOAN { get; set; }
        public string SO_KM_LAIXE_ANTOAN { get; set; }
        public string MUC_DICH_DOI_GPLX { get; set; }
        public string LYDO_DOI_GPLX { get; set; }
        public string GHI_CHU { get; set; }
        public string ANH_CHU_KY { get; set; }
        public string ANH_CHAN_DUNG { get; set; }

        public BuuChinh ObjBuuChinh { get; set; }
        public List<ObjLoaiHoso> LIST_LOAI_HOSO { get; set; }
        public List<ObjDVHC> LIST_DVHC { get; set; }
        public List<ObjHang> LIST_HANG_GPLX { get; set; }
        public List<ObjQuocTich> LIST_QUOC_TICH { get; set; }
        public List<ObjGiayTo> LIST_GIAY_TO { get; set; }
        public List<ObjDonviGTVT> LIST_DONVI_GTVT { get; set; }
        public List<DanhMuc> LIST_KY_SAT_HACH { get; set; }
        public List<DanhMuc> LIST_TTSH { get; set; }
        public List<DanhMuc> LIST_CSDT { get; set; }
        public List<DanhMuc> LIST_VPDK { get; set; }
        public string ConnectionString { get; set; }
        #endregion

        /// <summary>
        /// SO_CMND_CU, the passport fields, NOI_CAP_HOCHIEU and LIST_VPDK are not assigned here and
        /// stay null. Every other string starts empty, and each object field gets a fresh empty
        /// instance, so reading CODE or NAME on those objects gives empty strings instead of a null
        /// error.
        /// </summary>
        public FrmThuNhanHSSoVIEW(GPLX_VPDKDataContext _dbCtx, string USER_LOGIN)
        {
            // Stored as the enum member's name text, not its numeric value.
            this.LOAI_HOSO_GROUP = LoaiHosoGroup.DOI_GPLX.ToString();
            this.NGAY_NHAN_HOSO = DateTime.Now;
            this.NGUOI_NHAN_HOSO = USER_LOGIN;
            this.SO_HOSO = string.Empty;
            // LOAI_HOSO is a plain int, so it cannot start as null and starts at -1 instead.
            this.LOAI_HOSO = -1;
            this.HANG_GPLX = string.Empty;
            this.HO_VA_TEN = string.Empty;
            this.HO_VA_TEN_IN = string.Empty;
            this.GIOI_TINH = string.Empty;
            this.NGAY_SINH = null;
            this.NOI_SINH = string.Empty;
            // Nationality starts as the three-letter code VNM rather than empty.
            this.QUOC_TICH = "VNM";
            this.SO_CMND = string.Empty;
            this.NGAY_CAP_CMND = null;
            this.OBJ_NOI_CAP_CMND = new DanhMuc();
            this.NOI_THUONG_TRU = string.Empty;
            this.OBJ_NOI_THUONG_TRU = new ObjDVHC();
            this.NOI_CU_TRU = string.Empty;
            this.OBJ_NOI_CU_TRU = new ObjDVHC();
            this.KY_SAT_HACH = string.Empty;
            // The exam-period, exam-centre and training-school lists start empty and are not
            // loaded by this constructor, unlike the six lists loaded from the database further
            // down.
            this.LIST_KY_SAT_HACH = new List<DanhMuc>();
            this.NGAY_SAT_HACH = null;
            this.OBJ_TTSH = new DanhMuc();
            this.LIST_TTSH = new List<DanhMuc>();
            this.NOI_DUNG_SAT_HACH = string.Empty;
            this.LIST_GPLX_DACO = new List<GplxDaco>();
            this.NAM_TRUNG_TUYEN_LANDAU = string.Empty;
            this.NAM_DAOTAO_GPLX = string.Empty;
            this.OBJ_NOI_HOC_LAIXE = new DanhMuc();
            this.LIST_CSDT = new List<DanhMuc>();
            this.SO_NAM_LAIXE_ANTOAN = string.Empty;
            this.SO_KM_LAIXE_ANTOAN = string.Empty;
            this.MUC_DICH_DOI_GPLX = string.Empty;
            this.LYDO_DOI_GPLX = string.Empty;
            this.GHI_CHU = string.Empty;
            this.ANH_CHAN_DUNG = string.Empty;
            this.ANH_CHU_KY = string.Empty;

            this.ObjBuuChinh = new BuuChinh();
            // These six calls query _dbCtx while the view is being built. The lists hold the data
            // as it was at construction time, and any exception from a call passes straight out of
            // this constructor.
            this.LIST_LOAI_HOSO = DangkyCapdoiGplxBO.GetList_LoaiHoso(_dbCtx);
            this.LIST_DVHC = DangkyCapdoiGplxBO.GetList_DVHC(_dbCtx);
            this.LIST_HANG_GPLX = DangkyCapdoiGplxBO.GetList_HangGplx(_dbCtx);
            this.LIST_QUOC_TICH = DangkyCapdoiGplxBO.GetList_QuocGia(_dbCtx);
            this.LIST_GIAY_TO = DangkyCapdoiGplxBO.GetList_GiayTo(_dbCtx);
            this.LIST_DONVI_GTVT = DangkyCapdoiGplxBO.GetList_DonViGTVT(_dbCtx);
            // Read from the shared settings helper, separately from the _dbCtx passed in.
            this.ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        }
    }

    /// <summary>
    /// A code-and-name pair used for catalogue picks. Both parts start as empty strings, so a new
    /// instance stands for "nothing chosen" without nulls.
    /// </summary>
    public class DanhMuc
    {
        #region Properties

        public string CODE { get; set; }
        public string NAME { get; set; }

        #endregion

        public DanhMuc()
        {
            this.CODE = string.Empty;
            this.NAME = string.Empty;
        }
    }
}
