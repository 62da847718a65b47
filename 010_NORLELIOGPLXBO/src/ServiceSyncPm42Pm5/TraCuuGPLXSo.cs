namespace NORLELIO.GPLX.BO.ServiceSyncPm42Pm5 {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the lookup service TraCuuGPLXSo (021's TraCuuGPLXSo.asmx): the operation the PM4 -> PM5
    /// sync uses. The caller sets Url from the system setting URL_TRACUU_JALTAVO.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TraCuuGPLXSoSoap", Namespace="http://tempuri.org/")]
    public class TraCuuGPLXSo : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertHoSo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertHoSo(DVCC3ObjHoSoSo obj, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("InsertHoSo", new object[] {
                        obj,
                        sMaJaltaVo,
                        sCandidate});
            return ((bool)(results[0]));
        }
    }

    /// <summary>An electronic dossier as InsertHoSo takes it (the fields the sync fills).</summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DVCC3ObjHoSoSo {
        public string MaDK { get; set; }
        public string DonViNhanHSo { get; set; }
        public string HoDemNLX { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        public string MaQuocTich { get; set; }
        public string NgaySinh { get; set; }
        public string NoiTT { get; set; }
        public string NoiTT_MaDVHC { get; set; }
        public string NoiTT_MaDVQL { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string SoCMT { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayCapCMT { get; set; }
        public string NoiCapCMT { get; set; }
        public string GhiChu { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        [XmlElement(IsNullable=true)] public char? GioiTinh { get; set; }
        public string SoHoSo { get; set; }
        public string MaCSDT { get; set; }
        public string MaJaltaVo { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayNhanHSo { get; set; }
        public string NguoiNhanHSo { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayHenTra { get; set; }
        [XmlElement(IsNullable=true)] public int? MaLoaiHs { get; set; }
        public string TT_XuLy { get; set; }
        public string DuongDanAnh { get; set; }
        [XmlElement(IsNullable=true)] public int? ChatLuongAnh { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayThuNhanAnh { get; set; }
        public string NguoiThuNhanAnh { get; set; }
        public string SoGPLXDaCo { get; set; }
        public string HangGPLXDaCo { get; set; }
        public string DonViCapGPLXDaCo { get; set; }
        public string NoiCapGPLXDaCo { get; set; }
        public string NgayCapGPLXDaCo { get; set; }
        public string NgayHHGPLXDaCo { get; set; }
        public string NgayTTGplxDaCo { get; set; }
        public string DonViHocLX { get; set; }
        [XmlElement(IsNullable=true)] public int? NamHocLX { get; set; }
        public string HangGPLX { get; set; }
        [XmlElement(IsNullable=true)] public int? SoNamLX { get; set; }
        [XmlElement(IsNullable=true)] public int? SoKmLXAnToan { get; set; }
        [XmlElement(IsNullable=true)] public bool? GiayCNSK { get; set; }
        public string LyDoCapDoi { get; set; }
        public string MucDichCapDoi { get; set; }
        [XmlElement(IsNullable=true)] public int? NoiDungSH { get; set; }
        public string MaKhoaHoc { get; set; }
        public string HangDaoTao { get; set; }
        public string MaKySH { get; set; }
        [XmlElement(IsNullable=true)] public int? LanSH { get; set; }
        public string SoQDSH { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayQDSH { get; set; }
        public string GhiChuHoso { get; set; }
        public string NguoiTaoHoso { get; set; }
        public string NguoiSuaHoso { get; set; }
        public string MaHTCap { get; set; }
        public string MaGiayTo { get; set; }
        public string AnhChanDung { get; set; }
    }

    // Argument types of the asynchronous-completion delegates of this service.
    public class TraCuuCapDoiGPLXBySoCompletedEventArgs : AsyncCompletedEventArgs {
        internal TraCuuCapDoiGPLXBySoCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class TraCuuKySatHachBySoCompletedEventArgs : AsyncCompletedEventArgs {
        internal TraCuuKySatHachBySoCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class TraCuuMatGPLXCompletedEventArgs : AsyncCompletedEventArgs {
        internal TraCuuMatGPLXCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class TraCuuMatGPLX2CompletedEventArgs : AsyncCompletedEventArgs {
        internal TraCuuMatGPLX2CompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateGplxDaTraCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateGplxDaTraCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class UpdateKySatHachSoCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateKySatHachSoCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class WriteFileCompletedEventArgs : AsyncCompletedEventArgs {
        internal WriteFileCompletedEventArgs(Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
