#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.GplxTelvirexService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NguoiLX_GplxDaco {
        
        private long iDsField;
        
        private string maDKField;
        
        private string maDKOldField;
        
        private string soGplxField;
        
        private string soSeriField;
        
        private string noiCapGplxField;
        
        private string noiCapGplxNNField;
        
        private System.Nullable<System.DateTime> ngayCapField;
        
        private System.Nullable<System.DateTime> ngayHHField;
        
        private string hangGplxField;
        
        private string hangGplxInField;
        
        private string ngayTTInField;
        
        private string hoVaTenField;
        
        private string hoVaTenInField;
        
        private System.Nullable<char> gioiTinhField;
        
        private string ngaySinhField;
        
        private string maQuocTichField;
        
        private string noiTTField;
        
        private string noiTT_MaDVHCField;
        
        private string noiTT_MaDVQLField;
        
        private string noiCTField;
        
        private string noiCT_MaDVHCField;
        
        private string noiCT_MaDVQLField;
        
        private string soCMTField;
        
        private string soHoChieuField;
        
        private string anhChanDungField;
        
        private System.Nullable<System.DateTime> ngayTaoField;
        
        private string nguoiTaoField;
        
        private NguoiLX nguoiLXField;
        
        /// <remarks/>
        public long IDs {
            get {
                return this.iDsField;
            }
            set {
                this.iDsField = value;
            }
        }
        
        /// <remarks/>
        public string MaDK {
            get {
                return this.maDKField;
            }
            set {
                this.maDKField = value;
            }
        }
        
        /// <remarks/>
        public string MaDKOld {
            get {
                return this.maDKOldField;
            }
            set {
                this.maDKOldField = value;
            }
        }
        
        /// <remarks/>
        public string SoGplx {
            get {
                return this.soGplxField;
            }
            set {
                this.soGplxField = value;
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
        public string NoiCapGplx {
            get {
                return this.noiCapGplxField;
            }
            set {
                this.noiCapGplxField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCapGplxNN {
            get {
                return this.noiCapGplxNNField;
            }
            set {
                this.noiCapGplxNNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayCap {
            get {
                return this.ngayCapField;
            }
            set {
                this.ngayCapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayHH {
            get {
                return this.ngayHHField;
            }
            set {
                this.ngayHHField = value;
            }
        }
        
        /// <remarks/>
        public string HangGplx {
            get {
                return this.hangGplxField;
            }
            set {
                this.hangGplxField = value;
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
        public string HoVaTen {
            get {
                return this.hoVaTenField;
            }
            set {
                this.hoVaTenField = value;
            }
        }
        
        /// <remarks/>
        public string HoVaTenIn {
            get {
                return this.hoVaTenInField;
            }
            set {
                this.hoVaTenInField = value;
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
        public string NoiTT {
            get {
                return this.noiTTField;
            }
            set {
                this.noiTTField = value;
            }
        }
        
        /// <remarks/>
        public string NoiTT_MaDVHC {
            get {
                return this.noiTT_MaDVHCField;
            }
            set {
                this.noiTT_MaDVHCField = value;
            }
        }
        
        /// <remarks/>
        public string NoiTT_MaDVQL {
            get {
                return this.noiTT_MaDVQLField;
            }
            set {
                this.noiTT_MaDVQLField = value;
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
        public string SoHoChieu {
            get {
                return this.soHoChieuField;
            }
            set {
                this.soHoChieuField = value;
            }
        }
        
        /// <remarks/>
        public string AnhChanDung {
            get {
                return this.anhChanDungField;
            }
            set {
                this.anhChanDungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTao {
            get {
                return this.ngayTaoField;
            }
            set {
                this.ngayTaoField = value;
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
        public NguoiLX NguoiLX {
            get {
                return this.nguoiLXField;
            }
            set {
                this.nguoiLXField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VpdkKySHRequestDto {
        
        private string reqIDField;
        
        private string reqTimeField;
        
        private string reqUserIDField;
        
        private string reqChkSumField;
        
        private string maKyShField;
        
        private string maTtshField;
        
        /// <remarks/>
        public string ReqID {
            get {
                return this.reqIDField;
            }
            set {
                this.reqIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReqTime {
            get {
                return this.reqTimeField;
            }
            set {
                this.reqTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ReqUserID {
            get {
                return this.reqUserIDField;
            }
            set {
                this.reqUserIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReqChkSum {
            get {
                return this.reqChkSumField;
            }
            set {
                this.reqChkSumField = value;
            }
        }
        
        /// <remarks/>
        public string MaKySh {
            get {
                return this.maKyShField;
            }
            set {
                this.maKyShField = value;
            }
        }
        
        /// <remarks/>
        public string MaTtsh {
            get {
                return this.maTtshField;
            }
            set {
                this.maTtshField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VpdkSyncToTelvirexResponseDto {
        
        private string resIDField;
        
        private string resTimeField;
        
        private string resChkSumField;
        
        private string resultMsgField;
        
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
        public string ResultMsg {
            get {
                return this.resultMsgField;
            }
            set {
                this.resultMsgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VpdkSyncToTelvirexRequestDto {
        
        private string reqIDField;
        
        private string reqTimeField;
        
        private string reqUserIDField;
        
        private string reqChkSumField;
        
        private NguoiLX objNguoiLxField;
        
        private NguoiLX_HoSo objNguoiLxHosoField;
        
        private NguoiLXHS_GiayTo[] listGiayTosField;
        
        private NguoiLX_Hoso_DichVu objDichVuField;
        
        private NguoiLX_Hoso_Quocte objQuocTeField;
        
        private NguoiLX_GplxDaco[] listGplxDacosField;
        
        /// <remarks/>
        public string ReqID {
            get {
                return this.reqIDField;
            }
            set {
                this.reqIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReqTime {
            get {
                return this.reqTimeField;
            }
            set {
                this.reqTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ReqUserID {
            get {
                return this.reqUserIDField;
            }
            set {
                this.reqUserIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReqChkSum {
            get {
                return this.reqChkSumField;
            }
            set {
                this.reqChkSumField = value;
            }
        }
        
        /// <remarks/>
        public NguoiLX ObjNguoiLx {
            get {
                return this.objNguoiLxField;
            }
            set {
                this.objNguoiLxField = value;
            }
        }
        
        /// <remarks/>
        public NguoiLX_HoSo ObjNguoiLxHoso {
            get {
                return this.objNguoiLxHosoField;
            }
            set {
                this.objNguoiLxHosoField = value;
            }
        }
        
        /// <remarks/>
        public NguoiLXHS_GiayTo[] ListGiayTos {
            get {
                return this.listGiayTosField;
            }
            set {
                this.listGiayTosField = value;
            }
        }
        
        /// <remarks/>
        public NguoiLX_Hoso_DichVu ObjDichVu {
            get {
                return this.objDichVuField;
            }
            set {
                this.objDichVuField = value;
            }
        }
        
        /// <remarks/>
        public NguoiLX_Hoso_Quocte ObjQuocTe {
            get {
                return this.objQuocTeField;
            }
            set {
                this.objQuocTeField = value;
            }
        }
        
        /// <remarks/>
        public NguoiLX_GplxDaco[] ListGplxDacos {
            get {
                return this.listGplxDacosField;
            }
            set {
                this.listGplxDacosField = value;
            }
        }
    }
}

#pragma warning restore 1591
