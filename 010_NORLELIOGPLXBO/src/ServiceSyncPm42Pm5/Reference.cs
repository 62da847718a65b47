namespace NORLELIO.GPLX.BO.ServiceSyncPm42Pm5 {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjKySatHachSo))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class usp_GPLX_TraCuu_KySatHachResult {
        
        private string maKySHField;
        
        private string maTTSHField;
        
        private System.DateTime ngaySHField;
        
        private System.Nullable<int> gioSHField;
        
        private string soQDField;

        private System.Nullable<System.DateTime> ngayQDField;
        
        private string nguoiQDField;
        
        private string chuTich_HDSHField;
        
        private string phoChuTich_HDSHField;
        
        private string uV_GD_TTSHField;
        
        private string uV_ToTruongField;
        
        private string uV_ThuKyField;
        
        private System.Nullable<int> tongSoDKField;
        
        private System.Nullable<int> soDuSHField;
        
        private System.Nullable<int> soDatField;
        
        private System.Nullable<int> soKhongDatField;
        
        private System.Nullable<int> soVangField;
        
        private System.Nullable<int> soVangThiHinhField;
        
        private System.Nullable<int> soVangThiDuongField;
        
        private System.Nullable<int> soDuSHLanDauField;
        
        private System.Nullable<int> soDatSHLanDauField;
        
        private System.Nullable<int> tyLeDatField;
        
        private string soViPhamField;
        
        private System.Nullable<int> sHHaiLanField;

        private string nX_ThucHien_QuyCheField;
        
        private string nX_TrinhDo_CBSHField;
        
        private string nX_CoSo_VCKTField;
        
        private string nX_DamBao_AnToanField;
        
        private string nX_VanDe_KhacField;
        
        private string nhanXetField;
        
        private System.Nullable<int> lePhi_LyThuyetField;
        
        private System.Nullable<int> lePhi_ThiHinhField;
        
        private System.Nullable<int> lePhi_ThiDuongField;
        
        private System.Nullable<int> lePhi_CapGPLXField;
        
        private string ghiChuField;
        
        private System.Nullable<int> trangThaiField;
        
        private string nguoiTaoField;
        
        private string nguoiSuaField;
        
        private System.DateTime ngayTaoField;
        
        private System.DateTime ngaySuaField;
        
        private string soQDTTField;
        
        private System.Nullable<System.DateTime> ngayQDTTField;
        
        private string tenKySHField;
        
        /// <remarks/>
        public string MaKySH {
            get {
                return this.maKySHField;
            }
            set {
                this.maKySHField = value;
            }
        }
        
        /// <remarks/>
        public string MaTTSH {
            get {
                return this.maTTSHField;
            }
            set {
                this.maTTSHField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgaySH {
            get {
                return this.ngaySHField;
            }
            set {
                this.ngaySHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GioSH {
            get {
                return this.gioSHField;
            }
            set {
                this.gioSHField = value;
            }
        }
        
        /// <remarks/>
        public string SoQD {
            get {
                return this.soQDField;
            }
            set {
                this.soQDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayQD {
            get {
                return this.ngayQDField;
            }
            set {
                this.ngayQDField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiQD {
            get {
                return this.nguoiQDField;
            }
            set {
                this.nguoiQDField = value;
            }
        }
        
        /// <remarks/>
        public string ChuTich_HDSH {
            get {
                return this.chuTich_HDSHField;
            }
            set {
                this.chuTich_HDSHField = value;
            }
        }
        
        /// <remarks/>
        public string PhoChuTich_HDSH {
            get {
                return this.phoChuTich_HDSHField;
            }
            set {
                this.phoChuTich_HDSHField = value;
            }
        }
        
        /// <remarks/>
        public string UV_GD_TTSH {
            get {
                return this.uV_GD_TTSHField;
            }
            set {
                this.uV_GD_TTSHField = value;
            }
        }
        
        /// <remarks/>
        public string UV_ToTruong {
            get {
                return this.uV_ToTruongField;
            }
            set {
                this.uV_ToTruongField = value;
            }
        }
        
        /// <remarks/>
        public string UV_ThuKy {
            get {
                return this.uV_ThuKyField;
            }
            set {
                this.uV_ThuKyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TongSoDK {
            get {
                return this.tongSoDKField;
            }
            set {
                this.tongSoDKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoDuSH {
            get {
                return this.soDuSHField;
            }
            set {
                this.soDuSHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoDat {
            get {
                return this.soDatField;
            }
            set {
                this.soDatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoKhongDat {
            get {
                return this.soKhongDatField;
            }
            set {
                this.soKhongDatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoVang {
            get {
                return this.soVangField;
            }
            set {
                this.soVangField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoVangThiHinh {
            get {
                return this.soVangThiHinhField;
            }
            set {
                this.soVangThiHinhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoVangThiDuong {
            get {
                return this.soVangThiDuongField;
            }
            set {
                this.soVangThiDuongField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoDuSHLanDau {
            get {
                return this.soDuSHLanDauField;
            }
            set {
                this.soDuSHLanDauField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoDatSHLanDau {
            get {
                return this.soDatSHLanDauField;
            }
            set {
                this.soDatSHLanDauField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TyLeDat {
            get {
                return this.tyLeDatField;
            }
            set {
                this.tyLeDatField = value;
            }
        }
        
        /// <remarks/>
        public string SoViPham {
            get {
                return this.soViPhamField;
            }
            set {
                this.soViPhamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SHHaiLan {
            get {
                return this.sHHaiLanField;
            }
            set {
                this.sHHaiLanField = value;
            }
        }
        
        /// <remarks/>
        public string NX_ThucHien_QuyChe {
            get {
                return this.nX_ThucHien_QuyCheField;
            }
            set {
                this.nX_ThucHien_QuyCheField = value;
            }
        }
        
        /// <remarks/>
        public string NX_TrinhDo_CBSH {
            get {
                return this.nX_TrinhDo_CBSHField;
            }
            set {
                this.nX_TrinhDo_CBSHField = value;
            }
        }
        
        /// <remarks/>
        public string NX_CoSo_VCKT {
            get {
                return this.nX_CoSo_VCKTField;
            }
            set {
                this.nX_CoSo_VCKTField = value;
            }
        }
        
        /// <remarks/>
        public string NX_DamBao_AnToan {
            get {
                return this.nX_DamBao_AnToanField;
            }
            set {
                this.nX_DamBao_AnToanField = value;
            }
        }
        
        /// <remarks/>
        public string NX_VanDe_Khac {
            get {
                return this.nX_VanDe_KhacField;
            }
            set {
                this.nX_VanDe_KhacField = value;
            }
        }
        
        /// <remarks/>
        public string NhanXet {
            get {
                return this.nhanXetField;
            }
            set {
                this.nhanXetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LePhi_LyThuyet {
            get {
                return this.lePhi_LyThuyetField;
            }
            set {
                this.lePhi_LyThuyetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LePhi_ThiHinh {
            get {
                return this.lePhi_ThiHinhField;
            }
            set {
                this.lePhi_ThiHinhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LePhi_ThiDuong {
            get {
                return this.lePhi_ThiDuongField;
            }
            set {
                this.lePhi_ThiDuongField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LePhi_CapGPLX {
            get {
                return this.lePhi_CapGPLXField;
            }
            set {
                this.lePhi_CapGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string GhiChu {
            get {
                return this.ghiChuField;
            }
            set {
                this.ghiChuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TrangThai {
            get {
                return this.trangThaiField;
            }
            set {
                this.trangThaiField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiTao {
            get {
                return this.nguoiTaoField;
            }
            set {
                this.nguoiTaoField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiSua {
            get {
                return this.nguoiSuaField;
            }
            set {
                this.nguoiSuaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgayTao {
            get {
                return this.ngayTaoField;
            }
            set {
                this.ngayTaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgaySua {
            get {
                return this.ngaySuaField;
            }
            set {
                this.ngaySuaField = value;
            }
        }
        
        /// <remarks/>
        public string SoQDTT {
            get {
                return this.soQDTTField;
            }
            set {
                this.soQDTTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayQDTT {
            get {
                return this.ngayQDTTField;
            }
            set {
                this.ngayQDTTField = value;
            }
        }
        
        /// <remarks/>
        public string TenKySH {
            get {
                return this.tenKySHField;
            }
            set {
                this.tenKySHField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ObjKySatHachSo : usp_GPLX_TraCuu_KySatHachResult {
    }
}
