namespace NORLELIO.GPLX.QTHT.localhost {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TRANS_SRV_HangDoiEntity))]
    public class TRANS_SRV_HangDoi {
        
        private string idField;
        
        private string noiGuiField;
        
        private string noiNhanField;
        
        private string duongDanField;
        
        private int kickThuocFileField;
        
        private string nguoiGuiField;
        
        private System.DateTime ngayGuiField;
        
        private string kieuDuLieuField;
        
        private char trangThaiField;
        
        private TRANS_SRV_NhatKyGuiNhan[] tRANS_SRV_NhatKyGuiNhansField;
        
        private TRANS_LoaiDuLieu tRANS_LoaiDuLieuField;
        
        private DM_DonViGTVT dM_DonViGTVTField;
        
        private DM_DonViGTVT dM_DonViGTVT1Field;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string NoiGui {
            get {
                return this.noiGuiField;
            }
            set {
                this.noiGuiField = value;
            }
        }
        
        /// <remarks/>
        public string NoiNhan {
            get {
                return this.noiNhanField;
            }
            set {
                this.noiNhanField = value;
            }
        }
        
        /// <remarks/>
        public string DuongDan {
            get {
                return this.duongDanField;
            }
            set {
                this.duongDanField = value;
            }
        }
        
        /// <remarks/>
        public int KickThuocFile {
            get {
                return this.kickThuocFileField;
            }
            set {
                this.kickThuocFileField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiGui {
            get {
                return this.nguoiGuiField;
            }
            set {
                this.nguoiGuiField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgayGui {
            get {
                return this.ngayGuiField;
            }
            set {
                this.ngayGuiField = value;
            }
        }
        
        /// <remarks/>
        public string KieuDuLieu {
            get {
                return this.kieuDuLieuField;
            }
            set {
                this.kieuDuLieuField = value;
            }
        }
        
        /// <remarks/>
        public char TrangThai {
            get {
                return this.trangThaiField;
            }
            set {
                this.trangThaiField = value;
            }
        }
        
        /// <remarks/>
        public TRANS_SRV_NhatKyGuiNhan[] TRANS_SRV_NhatKyGuiNhans {
            get {
                return this.tRANS_SRV_NhatKyGuiNhansField;
            }
            set {
                this.tRANS_SRV_NhatKyGuiNhansField = value;
            }
        }
        
        /// <remarks/>
        public TRANS_LoaiDuLieu TRANS_LoaiDuLieu {
            get {
                return this.tRANS_LoaiDuLieuField;
            }
            set {
                this.tRANS_LoaiDuLieuField = value;
            }
        }
        
        /// <remarks/>
        public DM_DonViGTVT DM_DonViGTVT {
            get {
                return this.dM_DonViGTVTField;
            }
            set {
                this.dM_DonViGTVTField = value;
            }
        }
        
        /// <remarks/>
        public DM_DonViGTVT DM_DonViGTVT1 {
            get {
                return this.dM_DonViGTVT1Field;
            }
            set {
                this.dM_DonViGTVT1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TRANS_SRV_HangDoiEntity : TRANS_SRV_HangDoi {
        
        private int totalRowsField;
        
        private int sTTField;
        
        private string noiGuiStringField;
        
        private string noiNhanStringField;
        
        private string ngayGuiStringField;
        
        private string kieuDuLieuStringField;
        
        private string trangThaiStringField;
        
        /// <remarks/>
        public int TotalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
            }
        }
        
        /// <remarks/>
        public int STT {
            get {
                return this.sTTField;
            }
            set {
                this.sTTField = value;
            }
        }
        
        /// <remarks/>
        public string NoiGuiString {
            get {
                return this.noiGuiStringField;
            }
            set {
                this.noiGuiStringField = value;
            }
        }
        
        /// <remarks/>
        public string NoiNhanString {
            get {
                return this.noiNhanStringField;
            }
            set {
                this.noiNhanStringField = value;
            }
        }
        
        /// <remarks/>
        public string NgayGuiString {
            get {
                return this.ngayGuiStringField;
            }
            set {
                this.ngayGuiStringField = value;
            }
        }
        
        /// <remarks/>
        public string KieuDuLieuString {
            get {
                return this.kieuDuLieuStringField;
            }
            set {
                this.kieuDuLieuStringField = value;
            }
        }
        
        /// <remarks/>
        public string TrangThaiString {
            get {
                return this.trangThaiStringField;
            }
            set {
                this.trangThaiStringField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TRANS_SRV_NhatKyGuiNhan {
        
        private string idField;
        
        private string idHangDoiFileField;
        
        private string nguoiThaoTacField;
        
        private System.DateTime ngayThaoTacField;
        
        private string thongBaoField;
        
        private char trangThaiField;
        
        private TRANS_SRV_HangDoi tRANS_SRV_HangDoiField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string IdHangDoiFile {
            get {
                return this.idHangDoiFileField;
            }
            set {
                this.idHangDoiFileField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiThaoTac {
            get {
                return this.nguoiThaoTacField;
            }
            set {
                this.nguoiThaoTacField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgayThaoTac {
            get {
                return this.ngayThaoTacField;
            }
            set {
                this.ngayThaoTacField = value;
            }
        }
        
        /// <remarks/>
        public string ThongBao {
            get {
                return this.thongBaoField;
            }
            set {
                this.thongBaoField = value;
            }
        }
        
        /// <remarks/>
        public char TrangThai {
            get {
                return this.trangThaiField;
            }
            set {
                this.trangThaiField = value;
            }
        }
        
        /// <remarks/>
        public TRANS_SRV_HangDoi TRANS_SRV_HangDoi {
            get {
                return this.tRANS_SRV_HangDoiField;
            }
            set {
                this.tRANS_SRV_HangDoiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TRANS_SRV_TaiKhoan {
        
        private string userNameField;
        
        private string passwordField;
        
        private string maDVField;
        
        private string duongDanThumucSuDungField;
        
        private char trangThaiField;
        
        private DM_DonViGTVT dM_DonViGTVTField;
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string MaDV {
            get {
                return this.maDVField;
            }
            set {
                this.maDVField = value;
            }
        }
        
        /// <remarks/>
        public string DuongDanThumucSuDung {
            get {
                return this.duongDanThumucSuDungField;
            }
            set {
                this.duongDanThumucSuDungField = value;
            }
        }
        
        /// <remarks/>
        public char TrangThai {
            get {
                return this.trangThaiField;
            }
            set {
                this.trangThaiField = value;
            }
        }
        
        /// <remarks/>
        public DM_DonViGTVT DM_DonViGTVT {
            get {
                return this.dM_DonViGTVTField;
            }
            set {
                this.dM_DonViGTVTField = value;
            }
        }
    }
}
