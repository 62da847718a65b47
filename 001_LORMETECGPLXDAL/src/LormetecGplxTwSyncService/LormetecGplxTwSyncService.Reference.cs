namespace LORMETEC.GPLX.DAL.LormetecGplxTwSyncService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GplxLormetecDongBoDuLieuInServiceSoap", Namespace="http://tempuri.org/")]
    public class GplxLormetecDongBoDuLieuInService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetTransactionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DongboDulieuInGplxOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GplxLormetecDongBoDuLieuInService() {
            this.Url = global::LORMETEC.GPLX.DAL.Properties.Settings.Default.LORMETEC_GPLX_DAL_LormetecGplxTwSyncService_GplxLormetecDongBoDuLieuInService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public event DongboDulieuInGplxCompletedEventHandler DongboDulieuInGplxCompleted;
        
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DongboDulieuInGplx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GplxTwDongboDulieuInResponseDto DongboDulieuInGplx(GplxTwDongboDulieuInReqParamDto model) {
            object[] results = this.Invoke("DongboDulieuInGplx", new object[] {
                        model});
            return ((GplxTwDongboDulieuInResponseDto)(results[0]));
        }
        
        /// <remarks/>
        public void DongboDulieuInGplxAsync(GplxTwDongboDulieuInReqParamDto model) {
            this.DongboDulieuInGplxAsync(model, null);
        }
        
        /// <remarks/>
        public void DongboDulieuInGplxAsync(GplxTwDongboDulieuInReqParamDto model, object userState) {
            if ((this.DongboDulieuInGplxOperationCompleted == null)) {
                this.DongboDulieuInGplxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDongboDulieuInGplxOperationCompleted);
            }
            this.InvokeAsync("DongboDulieuInGplx", new object[] {
                        model}, this.DongboDulieuInGplxOperationCompleted, userState);
        }
        
        private void OnDongboDulieuInGplxOperationCompleted(object arg) {
            if ((this.DongboDulieuInGplxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DongboDulieuInGplxCompleted(this, new DongboDulieuInGplxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    public class GplxTwDongboDulieuInReqParamDto {
        
        private string reqIDField;
        
        private string reqTimeField;
        
        private string reqUserIDField;
        
        private string reqChkSumField;
        
        private GPLX objGplxTwField;
        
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
        public GPLX ObjGplxTw {
            get {
                return this.objGplxTwField;
            }
            set {
                this.objGplxTwField = value;
            }
        }
    }
}
