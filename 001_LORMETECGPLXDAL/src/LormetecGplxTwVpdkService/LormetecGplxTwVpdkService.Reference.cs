namespace LORMETEC.GPLX.DAL.LormetecGplxTwVpdkService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GplxInfoDto))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GPLX {
        
        private string maDangKyField;
        
        private string soGPLXField;
        
        private string hangGPLXField;
        
        private string soHoSoField;
        
        private string soGPLXCuField;
        
        private string noiCapGPLXField;
        
        private System.DateTime ngayCapGPLXField;
        
        private string coQuanQLGPLXField;
        
        private System.Nullable<System.DateTime> ngayHHGPLXField;
        
        private System.DateTime ngayTTGPLXField;
        
        private string moTaVNField;
        
        private string moTaENField;
        
        private string nguoiKyField;
        
        private string maHTCapField;
        
        private string noiHocGPLXField;
        
        private System.Nullable<int> namHocGPLXField;
        
        private string duongDanAnhField;
        
        private string hoTenDemField;
        
        private string tenNLXField;
        
        private string hoVaTenField;
        
        private string ngaySinhField;
        
        private string maQuocTichField;
        
        private string noiCTField;
        
        private string noiCT_MaDVHCField;
        
        private string noiCT_MaDVQLField;
        
        private string soCMTField;
        
        private System.Nullable<System.DateTime> ngayCapCMTField;
        
        private string noiCapCMTField;
        
        private System.Nullable<int> maViPhamField;
        
        private System.Nullable<System.DateTime> ngayHHViPhamField;
        
        private System.Nullable<System.DateTime> ngayBDViPhamField;
        
        private string ghiChuField;
        
        private string nguoiTaoField;
        
        private string nguoiSuaField;
        
        private System.DateTime ngayTaoField;
        
        private System.DateTime ngaySuaField;
        
        private System.Nullable<char> gioiTinhField;
        
        private string soSeriField;
        
        private System.Nullable<System.DateTime> ngayTT_A1Field;
        
        private System.Nullable<System.DateTime> ngayTT_A2Field;
        
        private System.Nullable<System.DateTime> ngayTT_A3Field;
        
        private System.Nullable<System.DateTime> ngayTT_A4Field;
        
        private System.Nullable<System.DateTime> ngayTT_B1Field;
        
        private System.Nullable<System.DateTime> ngayTT_B2Field;
        
        private System.Nullable<System.DateTime> ngayTT_CField;
        
        private System.Nullable<System.DateTime> ngayTT_DField;
        
        private System.Nullable<System.DateTime> ngayTT_EField;
        
        private System.Nullable<System.DateTime> ngayTT_FField;
        
        private System.Nullable<System.DateTime> ngayTT_FB2Field;
        
        private System.Nullable<System.DateTime> ngayTT_FCField;
        
        private System.Nullable<System.DateTime> ngayTT_FDField;
        
        private System.Nullable<System.DateTime> ngayTT_FEField;
        
        private string maLoField;
        
        private string signedDataField;
        
        private string verifyKeyField;
        
        private string hangGplxInField;
        
        private string ngayTTInField;
        
        private string errorMsgField;
        
        private System.Nullable<System.DateTime> dateErrorField;
        
        private string maLoaiHosoField;
        
        private int tinhTPField;
        
        private System.Nullable<System.DateTime> ngayTT_B11Field;
        
        private System.Nullable<System.DateTime> ngayTT_B12Field;
        
        private System.Nullable<System.DateTime> ngayTT_B13Field;
        
        private System.Nullable<System.DateTime> ngayTT_A11Field;
        
        private System.Nullable<System.DateTime> ngayTT_A12Field;
        
        /// <remarks/>
        public string MaDangKy {
            get {
                return this.maDangKyField;
            }
            set {
                this.maDangKyField = value;
            }
        }
        
        /// <remarks/>
        public string SoGPLX {
            get {
                return this.soGPLXField;
            }
            set {
                this.soGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string HangGPLX {
            get {
                return this.hangGPLXField;
            }
            set {
                this.hangGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string SoHoSo {
            get {
                return this.soHoSoField;
            }
            set {
                this.soHoSoField = value;
            }
        }
        
        /// <remarks/>
        public string SoGPLXCu {
            get {
                return this.soGPLXCuField;
            }
            set {
                this.soGPLXCuField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCapGPLX {
            get {
                return this.noiCapGPLXField;
            }
            set {
                this.noiCapGPLXField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgayCapGPLX {
            get {
                return this.ngayCapGPLXField;
            }
            set {
                this.ngayCapGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string CoQuanQLGPLX {
            get {
                return this.coQuanQLGPLXField;
            }
            set {
                this.coQuanQLGPLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayHHGPLX {
            get {
                return this.ngayHHGPLXField;
            }
            set {
                this.ngayHHGPLXField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NgayTTGPLX {
            get {
                return this.ngayTTGPLXField;
            }
            set {
                this.ngayTTGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string MoTaVN {
            get {
                return this.moTaVNField;
            }
            set {
                this.moTaVNField = value;
            }
        }
        
        /// <remarks/>
        public string MoTaEN {
            get {
                return this.moTaENField;
            }
            set {
                this.moTaENField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiKy {
            get {
                return this.nguoiKyField;
            }
            set {
                this.nguoiKyField = value;
            }
        }
        
        /// <remarks/>
        public string MaHTCap {
            get {
                return this.maHTCapField;
            }
            set {
                this.maHTCapField = value;
            }
        }
        
        /// <remarks/>
        public string NoiHocGPLX {
            get {
                return this.noiHocGPLXField;
            }
            set {
                this.noiHocGPLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NamHocGPLX {
            get {
                return this.namHocGPLXField;
            }
            set {
                this.namHocGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string DuongDanAnh {
            get {
                return this.duongDanAnhField;
            }
            set {
                this.duongDanAnhField = value;
            }
        }
        
        /// <remarks/>
        public string HoTenDem {
            get {
                return this.hoTenDemField;
            }
            set {
                this.hoTenDemField = value;
            }
        }
        
        /// <remarks/>
        public string TenNLX {
            get {
                return this.tenNLXField;
            }
            set {
                this.tenNLXField = value;
            }
        }
        
        /// <remarks/>
        public string HoVaTen {
            get {
                return this.hoVaTenField;
            }
            set {
                this.hoVaTenField = value;
            }
        }
        
        /// <remarks/>
        public string NgaySinh {
            get {
                return this.ngaySinhField;
            }
            set {
                this.ngaySinhField = value;
            }
        }
        
        /// <remarks/>
        public string MaQuocTich {
            get {
                return this.maQuocTichField;
            }
            set {
                this.maQuocTichField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCT {
            get {
                return this.noiCTField;
            }
            set {
                this.noiCTField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCT_MaDVHC {
            get {
                return this.noiCT_MaDVHCField;
            }
            set {
                this.noiCT_MaDVHCField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCT_MaDVQL {
            get {
                return this.noiCT_MaDVQLField;
            }
            set {
                this.noiCT_MaDVQLField = value;
            }
        }
        
        /// <remarks/>
        public string SoCMT {
            get {
                return this.soCMTField;
            }
            set {
                this.soCMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayCapCMT {
            get {
                return this.ngayCapCMTField;
            }
            set {
                this.ngayCapCMTField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCapCMT {
            get {
                return this.noiCapCMTField;
            }
            set {
                this.noiCapCMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaViPham {
            get {
                return this.maViPhamField;
            }
            set {
                this.maViPhamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayHHViPham {
            get {
                return this.ngayHHViPhamField;
            }
            set {
                this.ngayHHViPhamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayBDViPham {
            get {
                return this.ngayBDViPhamField;
            }
            set {
                this.ngayBDViPhamField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> GioiTinh {
            get {
                return this.gioiTinhField;
            }
            set {
                this.gioiTinhField = value;
            }
        }
        
        /// <remarks/>
        public string SoSeri {
            get {
                return this.soSeriField;
            }
            set {
                this.soSeriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A1 {
            get {
                return this.ngayTT_A1Field;
            }
            set {
                this.ngayTT_A1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A2 {
            get {
                return this.ngayTT_A2Field;
            }
            set {
                this.ngayTT_A2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A3 {
            get {
                return this.ngayTT_A3Field;
            }
            set {
                this.ngayTT_A3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A4 {
            get {
                return this.ngayTT_A4Field;
            }
            set {
                this.ngayTT_A4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B1 {
            get {
                return this.ngayTT_B1Field;
            }
            set {
                this.ngayTT_B1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B2 {
            get {
                return this.ngayTT_B2Field;
            }
            set {
                this.ngayTT_B2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_C {
            get {
                return this.ngayTT_CField;
            }
            set {
                this.ngayTT_CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_D {
            get {
                return this.ngayTT_DField;
            }
            set {
                this.ngayTT_DField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_E {
            get {
                return this.ngayTT_EField;
            }
            set {
                this.ngayTT_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_F {
            get {
                return this.ngayTT_FField;
            }
            set {
                this.ngayTT_FField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FB2 {
            get {
                return this.ngayTT_FB2Field;
            }
            set {
                this.ngayTT_FB2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FC {
            get {
                return this.ngayTT_FCField;
            }
            set {
                this.ngayTT_FCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FD {
            get {
                return this.ngayTT_FDField;
            }
            set {
                this.ngayTT_FDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FE {
            get {
                return this.ngayTT_FEField;
            }
            set {
                this.ngayTT_FEField = value;
            }
        }
        
        /// <remarks/>
        public string MaLo {
            get {
                return this.maLoField;
            }
            set {
                this.maLoField = value;
            }
        }
        
        /// <remarks/>
        public string SignedData {
            get {
                return this.signedDataField;
            }
            set {
                this.signedDataField = value;
            }
        }
        
        /// <remarks/>
        public string VerifyKey {
            get {
                return this.verifyKeyField;
            }
            set {
                this.verifyKeyField = value;
            }
        }
        
        /// <remarks/>
        public string HangGplxIn {
            get {
                return this.hangGplxInField;
            }
            set {
                this.hangGplxInField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTTIn {
            get {
                return this.ngayTTInField;
            }
            set {
                this.ngayTTInField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateError {
            get {
                return this.dateErrorField;
            }
            set {
                this.dateErrorField = value;
            }
        }
        
        /// <remarks/>
        public string MaLoaiHoso {
            get {
                return this.maLoaiHosoField;
            }
            set {
                this.maLoaiHosoField = value;
            }
        }
        
        /// <remarks/>
        public int TinhTP {
            get {
                return this.tinhTPField;
            }
            set {
                this.tinhTPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B11 {
            get {
                return this.ngayTT_B11Field;
            }
            set {
                this.ngayTT_B11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B12 {
            get {
                return this.ngayTT_B12Field;
            }
            set {
                this.ngayTT_B12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B13 {
            get {
                return this.ngayTT_B13Field;
            }
            set {
                this.ngayTT_B13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A11 {
            get {
                return this.ngayTT_A11Field;
            }
            set {
                this.ngayTT_A11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A12 {
            get {
                return this.ngayTT_A12Field;
            }
            set {
                this.ngayTT_A12Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxInfoDto : GPLX {
        
        private string anhChanDungField;
        
        /// <remarks/>
        public string AnhChanDung {
            get {
                return this.anhChanDungField;
            }
            set {
                this.anhChanDungField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxTwSearchGplxResponseDto {
        
        private string resIDField;
        
        private string resTimeField;
        
        private string resChkSumField;
        
        private GplxInfoDto[] listGplxInfosField;
        
        /// <remarks/>
        public string ResID {
            get {
                return this.resIDField;
            }
            set {
                this.resIDField = value;
            }
        }
        
        /// <remarks/>
        public string ResTime {
            get {
                return this.resTimeField;
            }
            set {
                this.resTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ResChkSum {
            get {
                return this.resChkSumField;
            }
            set {
                this.resChkSumField = value;
            }
        }
        
        /// <remarks/>
        public GplxInfoDto[] ListGplxInfos {
            get {
                return this.listGplxInfosField;
            }
            set {
                this.listGplxInfosField = value;
            }
        }
    }
}
