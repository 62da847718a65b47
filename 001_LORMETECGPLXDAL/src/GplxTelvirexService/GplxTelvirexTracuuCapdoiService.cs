using System;
using System.Threading;

namespace LORMETEC.GPLX.DAL.GplxTelvirexService
{
    #region WebService

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "GplxTelvirexTracuuCapdoiServiceSoap", Namespace = "http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPLX))]
    public partial class GplxTelvirexTracuuCapdoiService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback GetTransactionIDOperationCompleted;

        private System.Threading.SendOrPostCallback SearchGplxForReNewOperationCompleted;

        private System.Threading.SendOrPostCallback VpdkSyncRegisProfileOperationCompleted;

        private System.Threading.SendOrPostCallback GetListKySHForRegisOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public GplxTelvirexTracuuCapdoiService()
        {
            this.Url = LORMETEC.GPLX.DAL.Properties.Settings.Default.LORMETEC_GPLX_DAL_GplxTelvirexService_GplxTelvirexTracuuCapdoiService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetTransactionIDCompletedEventHandler GetTransactionIDCompleted;

        public event SearchGplxForReNewCompletedEventHandler SearchGplxForReNewCompleted;

        public event VpdkSyncRegisProfileCompletedEventHandler VpdkSyncRegisProfileCompleted;

        public event GetListKySHForRegisCompletedEventHandler GetListKySHForRegisCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTransactionID", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTransactionID()
        {
            object[] results = this.Invoke("GetTransactionID", new object[0]);
            return ((string)(results[0]));
        }

        public void GetTransactionIDAsync()
        {
            this.GetTransactionIDAsync(null);
        }

        public void GetTransactionIDAsync(object userState)
        {
            if ((this.GetTransactionIDOperationCompleted == null))
            {
                this.GetTransactionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionIDOperationCompleted);
            }
            this.InvokeAsync("GetTransactionID", new object[0], this.GetTransactionIDOperationCompleted, userState);
        }

        private void OnGetTransactionIDOperationCompleted(object arg)
        {
            if ((this.GetTransactionIDCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransactionIDCompleted(this, new GetTransactionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchGplxForReNew", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GplxTelvirexSearchGplxResponseDto SearchGplxForReNew(GplxTelvirexSearchGplxReqParamDto model)
        {
            object[] results = this.Invoke("SearchGplxForReNew", new object[] {
                        model});
            return ((GplxTelvirexSearchGplxResponseDto)(results[0]));
        }

        public void SearchGplxForReNewAsync(GplxTelvirexSearchGplxReqParamDto model)
        {
            this.SearchGplxForReNewAsync(model, null);
        }

        public void SearchGplxForReNewAsync(GplxTelvirexSearchGplxReqParamDto model, object userState)
        {
            if ((this.SearchGplxForReNewOperationCompleted == null))
            {
                this.SearchGplxForReNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchGplxForReNewOperationCompleted);
            }
            this.InvokeAsync("SearchGplxForReNew", new object[] {
                        model}, this.SearchGplxForReNewOperationCompleted, userState);
        }

        private void OnSearchGplxForReNewOperationCompleted(object arg)
        {
            if ((this.SearchGplxForReNewCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchGplxForReNewCompleted(this, new SearchGplxForReNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VpdkSyncRegisProfile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VpdkSyncToTelvirexResponseDto VpdkSyncRegisProfile(VpdkSyncToTelvirexRequestDto model)
        {
            object[] results = this.Invoke("VpdkSyncRegisProfile", new object[] {
                        model});
            return ((VpdkSyncToTelvirexResponseDto)(results[0]));
        }

        public void VpdkSyncRegisProfileAsync(VpdkSyncToTelvirexRequestDto model)
        {
            this.VpdkSyncRegisProfileAsync(model, null);
        }

        public void VpdkSyncRegisProfileAsync(VpdkSyncToTelvirexRequestDto model, object userState)
        {
            if ((this.VpdkSyncRegisProfileOperationCompleted == null))
            {
                this.VpdkSyncRegisProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVpdkSyncRegisProfileOperationCompleted);
            }
            this.InvokeAsync("VpdkSyncRegisProfile", new object[] {
                        model}, this.VpdkSyncRegisProfileOperationCompleted, userState);
        }

        private void OnVpdkSyncRegisProfileOperationCompleted(object arg)
        {
            if ((this.VpdkSyncRegisProfileCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VpdkSyncRegisProfileCompleted(this, new VpdkSyncRegisProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetListKySHForRegis", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VpdkKySHResponseDto GetListKySHForRegis(VpdkKySHRequestDto model)
        {
            object[] results = this.Invoke("GetListKySHForRegis", new object[] {
                        model});
            return ((VpdkKySHResponseDto)(results[0]));
        }

        public void GetListKySHForRegisAsync(VpdkKySHRequestDto model)
        {
            this.GetListKySHForRegisAsync(model, null);
        }

        public void GetListKySHForRegisAsync(VpdkKySHRequestDto model, object userState)
        {
            if ((this.GetListKySHForRegisOperationCompleted == null))
            {
                this.GetListKySHForRegisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListKySHForRegisOperationCompleted);
            }
            this.InvokeAsync("GetListKySHForRegis", new object[] {
                        model}, this.GetListKySHForRegisOperationCompleted, userState);
        }

        private void OnGetListKySHForRegisOperationCompleted(object arg)
        {
            if ((this.GetListKySHForRegisCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListKySHForRegisCompleted(this, new GetListKySHForRegisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null)
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GplxTelvirexSearchGplxReqParamDto
    {

        private string reqIDField;

        private string reqTimeField;

        private string reqUserIDField;

        private string reqChkSumField;

        private string maDangKyField;

        private string noiCapGplxField;

        private string hoVaTenField;

        private string ngaySinhField;

        private string soCmndField;

        private string soGplxField;

        private string soSeriField;

        private int loaiCsdlIDField;

        public string ReqID
        {
            get
            {
                return this.reqIDField;
            }
            set
            {
                this.reqIDField = value;
            }
        }

        public string ReqTime
        {
            get
            {
                return this.reqTimeField;
            }
            set
            {
                this.reqTimeField = value;
            }
        }

        public string ReqUserID
        {
            get
            {
                return this.reqUserIDField;
            }
            set
            {
                this.reqUserIDField = value;
            }
        }

        public string ReqChkSum
        {
            get
            {
                return this.reqChkSumField;
            }
            set
            {
                this.reqChkSumField = value;
            }
        }

        public string MaDangKy
        {
            get
            {
                return this.maDangKyField;
            }
            set
            {
                this.maDangKyField = value;
            }
        }

        public string NoiCapGplx
        {
            get
            {
                return this.noiCapGplxField;
            }
            set
            {
                this.noiCapGplxField = value;
            }
        }

        public string HoVaTen
        {
            get
            {
                return this.hoVaTenField;
            }
            set
            {
                this.hoVaTenField = value;
            }
        }

        public string NgaySinh
        {
            get
            {
                return this.ngaySinhField;
            }
            set
            {
                this.ngaySinhField = value;
            }
        }

        public string SoCmnd
        {
            get
            {
                return this.soCmndField;
            }
            set
            {
                this.soCmndField = value;
            }
        }

        public string SoGplx
        {
            get
            {
                return this.soGplxField;
            }
            set
            {
                this.soGplxField = value;
            }
        }

        public string SoSeri
        {
            get
            {
                return this.soSeriField;
            }
            set
            {
                this.soSeriField = value;
            }
        }

        public int LoaiCsdlID
        {
            get
            {
                return this.loaiCsdlIDField;
            }
            set
            {
                this.loaiCsdlIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VpdkKySHResponseDto
    {

        private string resIDField;

        private string resTimeField;

        private string resChkSumField;

        private KySH[] listKyShsField;

        private System.Nullable<int> errorCodeField;

        private string errorMessageField;

        public string ResID
        {
            get
            {
                return this.resIDField;
            }
            set
            {
                this.resIDField = value;
            }
        }

        public string ResTime
        {
            get
            {
                return this.resTimeField;
            }
            set
            {
                this.resTimeField = value;
            }
        }

        public string ResChkSum
        {
            get
            {
                return this.resChkSumField;
            }
            set
            {
                this.resChkSumField = value;
            }
        }

        public KySH[] ListKyShs
        {
            get
            {
                return this.listKyShsField;
            }
            set
            {
                this.listKyShsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.errorMessageField;
            }
            set
            {
                this.errorMessageField = value;
            }
        }
    }

    #endregion
}
