namespace NORLELIO.GPLX.CSDT.DVCong {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DVCongSoap", Namespace="http://tempuri.org/")]
    public class DVCong : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback hosoOperationCompleted;
        
        private System.Threading.SendOrPostCallback update_trangthai_hosoOperationCompleted;
        
        private System.Threading.SendOrPostCallback update_LoaiHSOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkGPLX_Exist_JaltaVoOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkGPLX_Exist_TWOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public DVCong() {
            this.Url = global::NORLELIO.GPLX.CSDT.Properties.Settings.Default.NORLELIO_GPLX_CSDT_DVCong_DVCong;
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
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event hosoCompletedEventHandler hosoCompleted;
        
        public event update_trangthai_hosoCompletedEventHandler update_trangthai_hosoCompleted;
        
        public event update_LoaiHSCompletedEventHandler update_LoaiHSCompleted;
        
        public event checkGPLX_Exist_JaltaVoCompletedEventHandler checkGPLX_Exist_JaltaVoCompleted;
        
        public event checkGPLX_Exist_TWCompletedEventHandler checkGPLX_Exist_TWCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HelloWorld", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/hoso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public usp_getAll_NLX_InfoResult[] hoso(int pageSize, int selectedPage, System.DateTime fromDate, System.DateTime toDate, string hovaten, int maloaihs, string socmt, string ngaysinh, string mahangGPLX, string madk, string tt_XuLy, string nguoinhanHS, string maVPDK) {
            object[] results = this.Invoke("hoso", new object[] {
                        pageSize,
                        selectedPage,
                        fromDate,
                        toDate,
                        hovaten,
                        maloaihs,
                        socmt,
                        ngaysinh,
                        mahangGPLX,
                        madk,
                        tt_XuLy,
                        nguoinhanHS,
                        maVPDK});
            return ((usp_getAll_NLX_InfoResult[])(results[0]));
        }
        
        public void hosoAsync(int pageSize, int selectedPage, System.DateTime fromDate, System.DateTime toDate, string hovaten, int maloaihs, string socmt, string ngaysinh, string mahangGPLX, string madk, string tt_XuLy, string nguoinhanHS, string maVPDK) {
            this.hosoAsync(pageSize, selectedPage, fromDate, toDate, hovaten, maloaihs, socmt, ngaysinh, mahangGPLX, madk, tt_XuLy, nguoinhanHS, maVPDK, null);
        }
        
        public void hosoAsync(int pageSize, int selectedPage, System.DateTime fromDate, System.DateTime toDate, string hovaten, int maloaihs, string socmt, string ngaysinh, string mahangGPLX, string madk, string tt_XuLy, string nguoinhanHS, string maVPDK, object userState) {
            if ((this.hosoOperationCompleted == null)) {
                this.hosoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhosoOperationCompleted);
            }
            this.InvokeAsync("hoso", new object[] {
                        pageSize,
                        selectedPage,
                        fromDate,
                        toDate,
                        hovaten,
                        maloaihs,
                        socmt,
                        ngaysinh,
                        mahangGPLX,
                        madk,
                        tt_XuLy,
                        nguoinhanHS,
                        maVPDK}, this.hosoOperationCompleted, userState);
        }
        
        private void OnhosoOperationCompleted(object arg) {
            if ((this.hosoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hosoCompleted(this, new hosoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/update_trangthai_hoso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool update_trangthai_hoso(string madk, string trangthai) {
            object[] results = this.Invoke("update_trangthai_hoso", new object[] {
                        madk,
                        trangthai});
            return ((bool)(results[0]));
        }
        
        public void update_trangthai_hosoAsync(string madk, string trangthai) {
            this.update_trangthai_hosoAsync(madk, trangthai, null);
        }
        
        public void update_trangthai_hosoAsync(string madk, string trangthai, object userState) {
            if ((this.update_trangthai_hosoOperationCompleted == null)) {
                this.update_trangthai_hosoOperationCompleted = new System.Threading.SendOrPostCallback(this.Onupdate_trangthai_hosoOperationCompleted);
            }
            this.InvokeAsync("update_trangthai_hoso", new object[] {
                        madk,
                        trangthai}, this.update_trangthai_hosoOperationCompleted, userState);
        }
        
        private void Onupdate_trangthai_hosoOperationCompleted(object arg) {
            if ((this.update_trangthai_hosoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.update_trangthai_hosoCompleted(this, new update_trangthai_hosoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/update_LoaiHS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool update_LoaiHS(string madk, int loai) {
            object[] results = this.Invoke("update_LoaiHS", new object[] {
                        madk,
                        loai});
            return ((bool)(results[0]));
        }
        
        public void update_LoaiHSAsync(string madk, int loai) {
            this.update_LoaiHSAsync(madk, loai, null);
        }
        
        public void update_LoaiHSAsync(string madk, int loai, object userState) {
            if ((this.update_LoaiHSOperationCompleted == null)) {
                this.update_LoaiHSOperationCompleted = new System.Threading.SendOrPostCallback(this.Onupdate_LoaiHSOperationCompleted);
            }
            this.InvokeAsync("update_LoaiHS", new object[] {
                        madk,
                        loai}, this.update_LoaiHSOperationCompleted, userState);
        }
        
        private void Onupdate_LoaiHSOperationCompleted(object arg) {
            if ((this.update_LoaiHSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.update_LoaiHSCompleted(this, new update_LoaiHSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/checkGPLX_Exist_JaltaVo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public usp_NguoiLX_GPLX_CheckSoGPLX_DVCONGResult[] checkGPLX_Exist_JaltaVo(string soGPLX, string HangGPLX) {
            object[] results = this.Invoke("checkGPLX_Exist_JaltaVo", new object[] {
                        soGPLX,
                        HangGPLX});
            return ((usp_NguoiLX_GPLX_CheckSoGPLX_DVCONGResult[])(results[0]));
        }
        
        public void checkGPLX_Exist_JaltaVoAsync(string soGPLX, string HangGPLX) {
            this.checkGPLX_Exist_JaltaVoAsync(soGPLX, HangGPLX, null);
        }
        
        public void checkGPLX_Exist_JaltaVoAsync(string soGPLX, string HangGPLX, object userState) {
            if ((this.checkGPLX_Exist_JaltaVoOperationCompleted == null)) {
                this.checkGPLX_Exist_JaltaVoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckGPLX_Exist_JaltaVoOperationCompleted);
            }
            this.InvokeAsync("checkGPLX_Exist_JaltaVo", new object[] {
                        soGPLX,
                        HangGPLX}, this.checkGPLX_Exist_JaltaVoOperationCompleted, userState);
        }
        
        private void OncheckGPLX_Exist_JaltaVoOperationCompleted(object arg) {
            if ((this.checkGPLX_Exist_JaltaVoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkGPLX_Exist_JaltaVoCompleted(this, new checkGPLX_Exist_JaltaVoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/checkGPLX_Exist_TW", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool checkGPLX_Exist_TW(string soGplx, string HangGPLX, string HovaTen, string ngaysinh, string soCMT, string noiCap, string maso, string candidate) {
            object[] results = this.Invoke("checkGPLX_Exist_TW", new object[] {
                        soGplx,
                        HangGPLX,
                        HovaTen,
                        ngaysinh,
                        soCMT,
                        noiCap,
                        maso,
                        candidate});
            return ((bool)(results[0]));
        }
        
        public void checkGPLX_Exist_TWAsync(string soGplx, string HangGPLX, string HovaTen, string ngaysinh, string soCMT, string noiCap, string maso, string candidate) {
            this.checkGPLX_Exist_TWAsync(soGplx, HangGPLX, HovaTen, ngaysinh, soCMT, noiCap, maso, candidate, null);
        }
        
        public void checkGPLX_Exist_TWAsync(string soGplx, string HangGPLX, string HovaTen, string ngaysinh, string soCMT, string noiCap, string maso, string candidate, object userState) {
            if ((this.checkGPLX_Exist_TWOperationCompleted == null)) {
                this.checkGPLX_Exist_TWOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckGPLX_Exist_TWOperationCompleted);
            }
            this.InvokeAsync("checkGPLX_Exist_TW", new object[] {
                        soGplx,
                        HangGPLX,
                        HovaTen,
                        ngaysinh,
                        soCMT,
                        noiCap,
                        maso,
                        candidate}, this.checkGPLX_Exist_TWOperationCompleted, userState);
        }
        
        private void OncheckGPLX_Exist_TWOperationCompleted(object arg) {
            if ((this.checkGPLX_Exist_TWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkGPLX_Exist_TWCompleted(this, new checkGPLX_Exist_TWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5485")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class usp_getAll_NLX_InfoResult {
        
        private System.Nullable<long> pageNumberField;
        
        private string maDKField;
        
        private string soHoSoField;
        
        private string hoDemNLXField;
        
        private char gioiTinhField;
        
        private string tenNLXField;
        
        private string hoVaTenField;
        
        private string hoVaTenInField;
        
        private string maQuocTichField;
        
        private string ngaySinhField;
        
        private string noiTTField;
        
        private string noiTT_MaDVHCField;
        
        private string noiTT_MaDVQLField;
        
        private string noiCTField;
        
        private string noiCT_MaDVHCField;
        
        private string noiCT_MaDVQLField;
        
        private string soCMTField;
        
        private System.Nullable<System.DateTime> ngayCapCMTField;
        
        private string noiCapCMTField;
        
        private string ghiChuNLField;
        
        private bool trangThaiField;
        
        private System.Nullable<int> maLoaiHsField;
        
        private System.Nullable<System.DateTime> ngayNhanHSoField;
        
        private string nguoiNhanHSoField;
        
        private string hangGPLXField;
        
        private string maKhoaHocField;
        
        private string ghiChuHSField;
        
        private string tT_XuLyField;
        
        private string duongDanAnhField;
        
        private string soGPLXDaCoField;
        
        private string hangGPLXDaCoField;
        
        private string donViCapGPLXDaCoField;
        
        private string ngayCapGPLXDaCoField;
        
        private string noiCapGPLXDaCoField;
        
        private string ngayHHGPLXDaCoField;
        
        private string ngayTTGPLXDaCoField;
        
        private System.Nullable<int> soNamLXField;
        
        private System.Nullable<int> soKmLXAnToanField;
        
        private System.Nullable<int> namHocLXField;
        
        private string donViHocLXField;
        
        private string lyDoCapDoiField;
        
        private string mucDichCapDoiField;
        
        private string maKySHField;

        private string tenLoaiHsField;

        private string tenTTField;
        
        private System.Nullable<long> totalNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }
        
        public string MaDK {
            get {
                return this.maDKField;
            }
            set {
                this.maDKField = value;
            }
        }
        
        public string SoHoSo {
            get {
                return this.soHoSoField;
            }
            set {
                this.soHoSoField = value;
            }
        }
        
        public string HoDemNLX {
            get {
                return this.hoDemNLXField;
            }
            set {
                this.hoDemNLXField = value;
            }
        }
        
        public char GioiTinh {
            get {
                return this.gioiTinhField;
            }
            set {
                this.gioiTinhField = value;
            }
        }
        
        public string TenNLX {
            get {
                return this.tenNLXField;
            }
            set {
                this.tenNLXField = value;
            }
        }
        
        public string HoVaTen {
            get {
                return this.hoVaTenField;
            }
            set {
                this.hoVaTenField = value;
            }
        }
        
        public string HoVaTenIn {
            get {
                return this.hoVaTenInField;
            }
            set {
                this.hoVaTenInField = value;
            }
        }
        
        public string MaQuocTich {
            get {
                return this.maQuocTichField;
            }
            set {
                this.maQuocTichField = value;
            }
        }
        
        public string NgaySinh {
            get {
                return this.ngaySinhField;
            }
            set {
                this.ngaySinhField = value;
            }
        }
        
        public string NoiTT {
            get {
                return this.noiTTField;
            }
            set {
                this.noiTTField = value;
            }
        }
        
        public string NoiTT_MaDVHC {
            get {
                return this.noiTT_MaDVHCField;
            }
            set {
                this.noiTT_MaDVHCField = value;
            }
        }
        
        public string NoiTT_MaDVQL {
            get {
                return this.noiTT_MaDVQLField;
            }
            set {
                this.noiTT_MaDVQLField = value;
            }
        }
        
        public string NoiCT {
            get {
                return this.noiCTField;
            }
            set {
                this.noiCTField = value;
            }
        }
        
        public string NoiCT_MaDVHC {
            get {
                return this.noiCT_MaDVHCField;
            }
            set {
                this.noiCT_MaDVHCField = value;
            }
        }
        
        public string NoiCT_MaDVQL {
            get {
                return this.noiCT_MaDVQLField;
            }
            set {
                this.noiCT_MaDVQLField = value;
            }
        }
        
        public string SoCMT {
            get {
                return this.soCMTField;
            }
            set {
                this.soCMTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayCapCMT {
            get {
                return this.ngayCapCMTField;
            }
            set {
                this.ngayCapCMTField = value;
            }
        }
        
        public string NoiCapCMT {
            get {
                return this.noiCapCMTField;
            }
            set {
                this.noiCapCMTField = value;
            }
        }
        
        public string GhiChuNL {
            get {
                return this.ghiChuNLField;
            }
            set {
                this.ghiChuNLField = value;
            }
        }
        
        public bool TrangThai {
            get {
                return this.trangThaiField;
            }
            set {
                this.trangThaiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaLoaiHs {
            get {
                return this.maLoaiHsField;
            }
            set {
                this.maLoaiHsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayNhanHSo {
            get {
                return this.ngayNhanHSoField;
            }
            set {
                this.ngayNhanHSoField = value;
            }
        }
        
        public string NguoiNhanHSo {
            get {
                return this.nguoiNhanHSoField;
            }
            set {
                this.nguoiNhanHSoField = value;
            }
        }
        
        public string HangGPLX {
            get {
                return this.hangGPLXField;
            }
            set {
                this.hangGPLXField = value;
            }
        }
        
        public string MaKhoaHoc {
            get {
                return this.maKhoaHocField;
            }
            set {
                this.maKhoaHocField = value;
            }
        }
        
        public string GhiChuHS {
            get {
                return this.ghiChuHSField;
            }
            set {
                this.ghiChuHSField = value;
            }
        }
        
        public string TT_XuLy {
            get {
                return this.tT_XuLyField;
            }
            set {
                this.tT_XuLyField = value;
            }
        }
        
        public string DuongDanAnh {
            get {
                return this.duongDanAnhField;
            }
            set {
                this.duongDanAnhField = value;
            }
        }
        
        public string SoGPLXDaCo {
            get {
                return this.soGPLXDaCoField;
            }
            set {
                this.soGPLXDaCoField = value;
            }
        }
        
        public string HangGPLXDaCo {
            get {
                return this.hangGPLXDaCoField;
            }
            set {
                this.hangGPLXDaCoField = value;
            }
        }
        
        public string DonViCapGPLXDaCo {
            get {
                return this.donViCapGPLXDaCoField;
            }
            set {
                this.donViCapGPLXDaCoField = value;
            }
        }
        
        public string NgayCapGPLXDaCo {
            get {
                return this.ngayCapGPLXDaCoField;
            }
            set {
                this.ngayCapGPLXDaCoField = value;
            }
        }
        
        public string NoiCapGPLXDaCo {
            get {
                return this.noiCapGPLXDaCoField;
            }
            set {
                this.noiCapGPLXDaCoField = value;
            }
        }
        
        public string NgayHHGPLXDaCo {
            get {
                return this.ngayHHGPLXDaCoField;
            }
            set {
                this.ngayHHGPLXDaCoField = value;
            }
        }
        
        public string NgayTTGPLXDaCo {
            get {
                return this.ngayTTGPLXDaCoField;
            }
            set {
                this.ngayTTGPLXDaCoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoNamLX {
            get {
                return this.soNamLXField;
            }
            set {
                this.soNamLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoKmLXAnToan {
            get {
                return this.soKmLXAnToanField;
            }
            set {
                this.soKmLXAnToanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NamHocLX {
            get {
                return this.namHocLXField;
            }
            set {
                this.namHocLXField = value;
            }
        }
        
        public string DonViHocLX {
            get {
                return this.donViHocLXField;
            }
            set {
                this.donViHocLXField = value;
            }
        }
        
        public string LyDoCapDoi {
            get {
                return this.lyDoCapDoiField;
            }
            set {
                this.lyDoCapDoiField = value;
            }
        }
        
        public string MucDichCapDoi {
            get {
                return this.mucDichCapDoiField;
            }
            set {
                this.mucDichCapDoiField = value;
            }
        }
        
        public string MaKySH {
            get {
                return this.maKySHField;
            }
            set {
                this.maKySHField = value;
            }
        }
        
        public string TenLoaiHs {
            get {
                return this.tenLoaiHsField;
            }
            set {
                this.tenLoaiHsField = value;
            }
        }
        
        public string TenTT {
            get {
                return this.tenTTField;
            }
            set {
                this.tenTTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TotalNumber {
            get {
                return this.totalNumberField;
            }
            set {
                this.totalNumberField = value;
            }
        }
    }
}
