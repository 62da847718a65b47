namespace NORLELIO.GPLX.CSDT.TraCuuGPLXTw {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the central lookup service TraCuuGPLXTw (021's WSTraCuuGPLXTw.asmx), with 021's
    /// signatures. The caller sets Url from the system setting URL_TRACUU_TW.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TraCuuGPLXTwSoap", Namespace="http://tempuri.org/")]
    public class TraCuuGPLXTw : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [SoapDocumentMethod("http://tempuri.org/TraCuuCapDoiTW", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ObjTraCuuCapDoiTw[] TraCuuCapDoiTW(string sHoTen, string sNgaySinhyyyyMMdd, string sSoCMT, string sSoGPLX, string sNoiCapGPLX, string sCSDL, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("TraCuuCapDoiTW", new object[] { sHoTen, sNgaySinhyyyyMMdd, sSoCMT, sSoGPLX, sNoiCapGPLX, sCSDL, sMaJaltaVo, sCandidate });
            return ((ObjTraCuuCapDoiTw[])(results[0]));
        }
    }

    /// <summary>A licence found by the central renewal look-up (021's ObjTraCuuCapDoiTw).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class ObjTraCuuCapDoiTw {
        [XmlElement(IsNullable=true)] public long? PageNumber { get; set; }
        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string MaDangKy { get; set; }
        public string SoHoSo { get; set; }
        public string NoiCapGPLX { get; set; }
        public string NoiCapGPLXText { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayCapGPLX { get; set; }
        public string CoQuanQLGPLX { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayHHGPLX { get; set; }
        public string NgayTTGPLX { get; set; }
        public string NguoiKy { get; set; }
        public string MaHTCap { get; set; }
        public string NoiHocGPLX { get; set; }
        [XmlElement(IsNullable=true)] public int? NamHocGPLX { get; set; }
        public string DuongDanAnh { get; set; }
        public string HoVaTen { get; set; }
        public string HoVaTenIn { get; set; }
        public string NgaySinh { get; set; }
        public string MaQuocTich { get; set; }
        public string DiaChi { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string SoCMT { get; set; }
        public string SoSeri { get; set; }
        [XmlElement(IsNullable=true)] public char? GioiTinh { get; set; }
        [XmlElement(IsNullable=true)] public int? MaViPham { get; set; }
        public string TenViPham { get; set; }
        public string QuocTich { get; set; }
        public string GioiTinhString { get; set; }
        public string AnhChanDung { get; set; }
        public string MaDK { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayBDViPham { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayHHViPham { get; set; }
    }

    // Argument types of the asynchronous-completion delegates in Reference.cs.
    public class TraCuuCapDoiTWCompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuCapDoiTWCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class TraCuuCapDoiByTwCompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuCapDoiByTwCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class CheckErrCompletedEventArgs : AsyncCompletedEventArgs { internal CheckErrCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
}
