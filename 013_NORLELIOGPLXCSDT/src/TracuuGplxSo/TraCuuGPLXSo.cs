namespace NORLELIO.GPLX.CSDT.TracuuGplxSo {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the department's lookup service TraCuuGPLXSo (021's TraCuuGPLXSo.asmx), the methods the
    /// screens call with 021's signatures. InsertHoSo (the PM4 -> PM5 sync) is 010's client, which this one
    /// extends. The caller sets Url from the system setting URL_TRACUU_JALTAVO.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TraCuuGPLXSoSoap", Namespace="http://tempuri.org/")]
    public class TraCuuGPLXSo : NORLELIO.GPLX.BO.ServiceSyncPm42Pm5.TraCuuGPLXSo {

        [SoapDocumentMethod("http://tempuri.org/TraCuuCapDoiGPLXBySo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ObjTraCuuCapDoiSo[] TraCuuCapDoiGPLXBySo(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX, string sCSDL, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("TraCuuCapDoiGPLXBySo", new object[] { sHoTen, sNgaySinh, sSoCMT, sSoGPLX, sCSDL, sMaJaltaVo, sCandidate });
            return ((ObjTraCuuCapDoiSo[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/TraCuuMatGPLX2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ObjTraCuuCapDoiSo[] TraCuuMatGPLX2(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("TraCuuMatGPLX2", new object[] { sHoTen, sNgaySinh, sSoCMT, sSoGPLX, sMaJaltaVo, sCandidate });
            return ((ObjTraCuuCapDoiSo[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/TraCuuKySatHachBySo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ObjKySatHachSo[] TraCuuKySatHachBySo(string sMaJaltaVo, string sMaTTSH, string sMaKySH, string sCandidate) {
            // The screens pass the centre before the session; each goes to 021's element of that name.
            object[] results = this.Invoke("TraCuuKySatHachBySo", new object[] { sMaJaltaVo, sMaTTSH, sMaKySH, sCandidate });
            return ((ObjKySatHachSo[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SelectByIdKySh", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public KySH SelectByIdKySh(string sMaKySh, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("SelectByIdKySh", new object[] { sMaKySh, sMaJaltaVo, sCandidate });
            return ((KySH)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetHSTuChoi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public usp_NguoiLX_HoSo_TuChoiResult[] GetHSTuChoi(string sTrangThai, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("GetHSTuChoi", new object[] { sTrangThai, sMaJaltaVo, sCandidate });
            return ((usp_NguoiLX_HoSo_TuChoiResult[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/HosoYeucauSuaThongtin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public HosoYeuCauSuaThongTinResDto[] HosoYeucauSuaThongtin(string sTuNgay, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("HosoYeucauSuaThongtin", new object[] { sTuNgay, sMaJaltaVo, sCandidate });
            return ((HosoYeuCauSuaThongTinResDto[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetListGplxPrinted", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public GplxInfo[] GetListGplxPrinted(string sMaDK, string sSoGplx, string sSoSeri, string sMaDonvi, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("GetListGplxPrinted", new object[] { sMaDK, sSoGplx, sSoSeri, sMaDonvi, sMaJaltaVo, sCandidate });
            return ((GplxInfo[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/UpdateGplxDaTra", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UpdateGplxDaTra(string sMaDK, string sTTXuly, string sNgayTra, string sNguoiTra, ref string sMessage, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("UpdateGplxDaTra", new object[] { sMaDK, sTTXuly, sNgayTra, sNguoiTra, sMessage, sMaJaltaVo, sCandidate });
            sMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }

    /// <summary>A printed licence the department lists for hand-over (021's GplxInfo; dates as dd/MM/yyyy text).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class GplxInfo {
        public string MaDK { get; set; }
        public string HoVaTen { get; set; }
        public string HaVaTenIn { get; set; }
        public string NgaySinh { get; set; }
        public string GioiTinh { get; set; }
        public string SoCMT { get; set; }
        public string MaQuocTich { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string SoGplx { get; set; }
        public string SoSeri { get; set; }
        public string HangGplx { get; set; }
        public string NgayTTGplx { get; set; }
        public string NgayInGplx { get; set; }
        public string NgayCapGplx { get; set; }
        public string NgayHHGplx { get; set; }
        public string NgayTraGplx { get; set; }
        public string NguoiTraGplx { get; set; }
    }

    /// <summary>A licence found by the renewal and lost-licence look-ups (021's ObjTraCuuCapDoiSo).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class ObjTraCuuCapDoiSo {
        [XmlElement(IsNullable=true)] public long? PageNumber { get; set; }
        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string MaDK { get; set; }
        public string SoHoSo { get; set; }
        public string NoiCapGPLX { get; set; }
        public string NoiCapGPLXText { get; set; }
        public DateTime NgayCapGPLX { get; set; }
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
        public char GioiTinh { get; set; }
        public string QuocTich { get; set; }
        public string GioiTinhString { get; set; }
        public string AnhChanDung { get; set; }
        public string LoaiHoSo { get; set; }
    }

    /// <summary>An exam session (021's ObjKySatHachSo).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class ObjKySatHachSo {
        public string MaKySH { get; set; }
        public string MaTTSH { get; set; }
        public DateTime NgaySH { get; set; }
        [XmlElement(IsNullable=true)] public int? GioSH { get; set; }
        [XmlElement(IsNullable=true)] public DateTime? NgayQD { get; set; }
        public string NguoiQD { get; set; }
        [XmlElement(IsNullable=true)] public int? TrangThai { get; set; }
        public string TenKySH { get; set; }
    }

    /// <summary>An exam session read by its code (021's KySH, the fields the screens read).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class KySH {
        public string MaKySH { get; set; }
        public string MaTTSH { get; set; }
        public DateTime NgaySH { get; set; }
    }

    /// <summary>A dossier the department refused (021's usp_NguoiLX_HoSo_TuChoiResult).</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class usp_NguoiLX_HoSo_TuChoiResult {
        public string MaDK { get; set; }
        public string GhiChu { get; set; }
    }

    /// <summary>A dossier sent back for correction, as HosoYeucauSuaThongtin's callers read it.</summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://tempuri.org/")]
    public class HosoYeuCauSuaThongTinResDto {
        public string MaDK { get; set; }
        public string TrangThaHoso { get; set; }
        public string GhiChu { get; set; }
    }

    // Argument types of the asynchronous-completion delegates in Reference.cs.
    public class TraCuuCapDoiBySoCompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuCapDoiBySoCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class GetListGplxPrintedCompletedEventArgs : AsyncCompletedEventArgs { internal GetListGplxPrintedCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class InsertHoSoCompletedEventArgs : AsyncCompletedEventArgs { internal InsertHoSoCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class UpdateGplxDaTraCompletedEventArgs : AsyncCompletedEventArgs { internal UpdateGplxDaTraCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class InsertHoSoTalvovikCompletedEventArgs : AsyncCompletedEventArgs { internal InsertHoSoTalvovikCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class WriteFileCompletedEventArgs : AsyncCompletedEventArgs { internal WriteFileCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class TraCuuKySatHachBySoCompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuKySatHachBySoCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class UpdateKySatHachSoCompletedEventArgs : AsyncCompletedEventArgs { internal UpdateKySatHachSoCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class SelectByIdKyShCompletedEventArgs : AsyncCompletedEventArgs { internal SelectByIdKyShCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class TraCuuMatGPLXCompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuMatGPLXCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class TraCuuMatGPLX2CompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuMatGPLX2CompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class InsertHoSoCAPDOICompletedEventArgs : AsyncCompletedEventArgs { internal InsertHoSoCAPDOICompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class TraCuuCapDoiGPLXBySoCompletedEventArgs : AsyncCompletedEventArgs { internal TraCuuCapDoiGPLXBySoCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
    public class HosoYeucauSuaThongtinCompletedEventArgs : AsyncCompletedEventArgs { internal HosoYeucauSuaThongtinCompletedEventArgs(Exception e, bool c, object u) : base(e, c, u) { } }
}
