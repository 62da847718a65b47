namespace LORMETEC.GPLX.DAL.LormetecGplxTwVpdkService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GplxdrvnTracuuCapdoiServiceSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPLX))]
    public class GplxdrvnTracuuCapdoiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetTransactionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchGplxForReNewOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GplxdrvnTracuuCapdoiService() {
            this.Url = global::LORMETEC.GPLX.DAL.Properties.Settings.Default.LORMETEC_GPLX_DAL_LormetecGplxTwVpdkService_GplxdrvnTracuuCapdoiService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetTransactionIDCompletedEventHandler GetTransactionIDCompleted;
        
        /// <remarks/>
        public event SearchGplxForReNewCompletedEventHandler SearchGplxForReNewCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTransactionID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTransactionID() {
            object[] results = this.Invoke("GetTransactionID", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransactionIDAsync() {
            this.GetTransactionIDAsync(null);
        }
        
        /// <remarks/>
        public void GetTransactionIDAsync(object userState) {
            if ((this.GetTransactionIDOperationCompleted == null)) {
                this.GetTransactionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionIDOperationCompleted);
            }
            this.InvokeAsync("GetTransactionID", new object[0], this.GetTransactionIDOperationCompleted, userState);
        }
        
        private void OnGetTransactionIDOperationCompleted(object arg) {
            if ((this.GetTransactionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransactionIDCompleted(this, new GetTransactionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchGplxForReNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GplxTwSearchGplxResponseDto SearchGplxForReNew(GplxTwSearchGplxReqParamDto model) {
            object[] results = this.Invoke("SearchGplxForReNew", new object[] {
                        model});
            return ((GplxTwSearchGplxResponseDto)(results[0]));
        }
        
        /// <remarks/>
        public void SearchGplxForReNewAsync(GplxTwSearchGplxReqParamDto model) {
            this.SearchGplxForReNewAsync(model, null);
        }
        
        /// <remarks/>
        public void SearchGplxForReNewAsync(GplxTwSearchGplxReqParamDto model, object userState) {
            if ((this.SearchGplxForReNewOperationCompleted == null)) {
                this.SearchGplxForReNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchGplxForReNewOperationCompleted);
            }
            this.InvokeAsync("SearchGplxForReNew", new object[] {
                        model}, this.SearchGplxForReNewOperationCompleted, userState);
        }
        
        private void OnSearchGplxForReNewOperationCompleted(object arg) {
            if ((this.SearchGplxForReNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchGplxForReNewCompleted(this, new SearchGplxForReNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxTwSearchGplxReqParamDto {
        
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
        public string MaDangKy {
            get {
                return this.maDangKyField;
            }
            set {
                this.maDangKyField = value;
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
        public string SoCmnd {
            get {
                return this.soCmndField;
            }
            set {
                this.soCmndField = value;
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
        public int LoaiCsdlID {
            get {
                return this.loaiCsdlIDField;
            }
            set {
                this.loaiCsdlIDField = value;
            }
        }
    }
}
