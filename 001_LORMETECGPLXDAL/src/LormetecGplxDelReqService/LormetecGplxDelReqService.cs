// Client of the central licence-deletion request service (GplxDeleteRequirement): send a request and
// read back its outcome. The URL is set by the caller from LORMETEC_SERVICE/LORMETEC_SERVICE_DELETEGPLX.
namespace LORMETEC.GPLX.DAL.LormetecGplxDelReqService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "GplxDeleteRequirementSoap", Namespace = "http://tempuri.org/")]
    public partial class GplxDeleteRequirement : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GplxDeleteRequire", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GplxDeleteRequireResponseModel GplxDeleteRequire(GplxDeleteRequireRequestModel request)
        {
            object[] results = this.Invoke("GplxDeleteRequire", new object[] { request });
            return (GplxDeleteRequireResponseModel)results[0];
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GplxDeleteRequireResult", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GplxDeleteRequireResponseModel GplxDeleteRequireResult(GplxDeleteRequireRequestModel request)
        {
            object[] results = this.Invoke("GplxDeleteRequireResult", new object[] { request });
            return (GplxDeleteRequireResponseModel)results[0];
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GplxDeleteRequireRequestModel
    {
        public string MaYeuCau { get; set; }
        public string MaDangKy { get; set; }
        public string MaDonVi { get; set; }
        public string NguoiYeuCau { get; set; }
        public string NgayYeuCau { get; set; }
        public int LoaiGplx { get; set; }
        public string LyDoXoa { get; set; }
        public string ChkSum { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GplxDeleteRequireResponseModel
    {
        public int KetQuaXuLy { get; set; }
        public int ErrorCode { get; set; }
        public string NgayDuyet { get; set; }
        public string YKienPheDuyet { get; set; }
    }
    public partial class GplxDeleteRequireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal GplxDeleteRequireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GplxDeleteRequireResponseModel Result { get { this.RaiseExceptionIfNecessary(); return (GplxDeleteRequireResponseModel)this.results[0]; } }
    }
    public partial class GplxDeleteRequireResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal GplxDeleteRequireResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GplxDeleteRequireResponseModel Result { get { this.RaiseExceptionIfNecessary(); return (GplxDeleteRequireResponseModel)this.results[0]; } }
    }
}
