namespace LORMETEC.GPLX.DAL.LormetecGplxSearchService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GplxdrvnSearchGplxSoap", Namespace="http://tempuri.org/")]
    public class GplxdrvnSearchGplx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SearchOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GplxdrvnSearchGplx() {
            this.Url = global::LORMETEC.GPLX.DAL.Properties.Settings.Default.LORMETEC_GPLX_DAL_LormetecGplxSearchService_GplxdrvnSearchGplx;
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
        public event SearchCompletedEventHandler SearchCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Search", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GplxInfoResponseModel Search(GplxInfoRequestModel request) {
            object[] results = this.Invoke("Search", new object[] {
                        request});
            return ((GplxInfoResponseModel)(results[0]));
        }
        
        /// <remarks/>
        public void SearchAsync(GplxInfoRequestModel request) {
            this.SearchAsync(request, null);
        }
        
        /// <remarks/>
        public void SearchAsync(GplxInfoRequestModel request, object userState) {
            if ((this.SearchOperationCompleted == null)) {
                this.SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchOperationCompleted);
            }
            this.InvokeAsync("Search", new object[] {
                        request}, this.SearchOperationCompleted, userState);
        }
        
        private void OnSearchOperationCompleted(object arg) {
            if ((this.SearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchCompleted(this, new SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxInfoRequestModel {
        
        private MessageHeaderModel headerField;
        
        private GplxRequestModel[] listGplxInfosField;
        
        /// <remarks/>
        public MessageHeaderModel Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public GplxRequestModel[] ListGplxInfos {
            get {
                return this.listGplxInfosField;
            }
            set {
                this.listGplxInfosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MessageHeaderModel {
        
        private string maDonViField;
        
        private string maYeuCauField;
        
        private string ngayYeuCauField;
        
        private string nguoiYeuCauField;
        
        private string chkSumField;
        
        /// <remarks/>
        public string MaDonVi {
            get {
                return this.maDonViField;
            }
            set {
                this.maDonViField = value;
            }
        }
        
        /// <remarks/>
        public string MaYeuCau {
            get {
                return this.maYeuCauField;
            }
            set {
                this.maYeuCauField = value;
            }
        }
        
        /// <remarks/>
        public string NgayYeuCau {
            get {
                return this.ngayYeuCauField;
            }
            set {
                this.ngayYeuCauField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiYeuCau {
            get {
                return this.nguoiYeuCauField;
            }
            set {
                this.nguoiYeuCauField = value;
            }
        }
        
        /// <remarks/>
        public string ChkSum {
            get {
                return this.chkSumField;
            }
            set {
                this.chkSumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MessageErrorModel {
        
        private int errorCodeField;
        
        private string errorMessageField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxResponseModel {
        
        private string idField;
        
        private string maDangKyField;
        
        private string hoVaTenField;
        
        private string ngaySinhField;
        
        private string soCmndField;
        
        private string soGplxField;
        
        private string soSeriField;
        
        private string hangField;
        
        private string noiCapField;
        
        private string ngayTTField;
        
        private string ngayCapField;
        
        private string ngayHHField;
        
        private int loaiGplxField;
        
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
        public string MaDangKy {
            get {
                return this.maDangKyField;
            }
            set {
                this.maDangKyField = value;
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
        public string Hang {
            get {
                return this.hangField;
            }
            set {
                this.hangField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCap {
            get {
                return this.noiCapField;
            }
            set {
                this.noiCapField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT {
            get {
                return this.ngayTTField;
            }
            set {
                this.ngayTTField = value;
            }
        }
        
        /// <remarks/>
        public string NgayCap {
            get {
                return this.ngayCapField;
            }
            set {
                this.ngayCapField = value;
            }
        }
        
        /// <remarks/>
        public string NgayHH {
            get {
                return this.ngayHHField;
            }
            set {
                this.ngayHHField = value;
            }
        }
        
        /// <remarks/>
        public int LoaiGplx {
            get {
                return this.loaiGplxField;
            }
            set {
                this.loaiGplxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxInfoResponseModel {
        
        private MessageHeaderModel headerField;
        
        private GplxResponseModel[] listGplxInfosField;
        
        private MessageErrorModel errorField;
        
        /// <remarks/>
        public MessageHeaderModel Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public GplxResponseModel[] ListGplxInfos {
            get {
                return this.listGplxInfosField;
            }
            set {
                this.listGplxInfosField = value;
            }
        }
        
        /// <remarks/>
        public MessageErrorModel Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GplxRequestModel {
        
        private string idField;
        
        private string maDangKyField;
        
        private string soGplxField;
        
        private int loaiGplxField;
        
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
        public string MaDangKy {
            get {
                return this.maDangKyField;
            }
            set {
                this.maDangKyField = value;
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
        public int LoaiGplx {
            get {
                return this.loaiGplxField;
            }
            set {
                this.loaiGplxField = value;
            }
        }
    }
}
