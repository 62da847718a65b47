namespace NORLELIO.GPLX.BO.ServiceTW {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DongBoDuLieuInSoap", Namespace="http://tempuri.org/")]
    public class DongBoDuLieuIn : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SyncDataPrintFromJaltaVoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncDataPhoiHongOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHangGplxPrintedOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public DongBoDuLieuIn() {
            this.Url = global::NORLELIO.GPLX.BO.Properties.Settings.Default.NORLELIO_GPLX_BO_ServiceTW_DongBoDuLieuIn;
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
        public event SyncDataPrintFromJaltaVoCompletedEventHandler SyncDataPrintFromJaltaVoCompleted;
        
        /// <remarks/>
        public event SyncDataPhoiHongCompletedEventHandler SyncDataPhoiHongCompleted;
        
        /// <remarks/>
        public event UpdateHangGplxPrintedCompletedEventHandler UpdateHangGplxPrintedCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SyncDataPrintFromJaltaVo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SyncDataPrintFromJaltaVo(SyncDataPrintFromJaltaVoEntity obj, ref string sMesage, string sMaJaltaVo, string sCandidate, string SyncWay) {
            object[] results = this.Invoke("SyncDataPrintFromJaltaVo", new object[] {
                        obj,
                        sMesage,
                        sMaJaltaVo,
                        sCandidate,
                        SyncWay});
            sMesage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SyncDataPrintFromJaltaVoAsync(SyncDataPrintFromJaltaVoEntity obj, string sMesage, string sMaJaltaVo, string sCandidate, string SyncWay) {
            this.SyncDataPrintFromJaltaVoAsync(obj, sMesage, sMaJaltaVo, sCandidate, SyncWay, null);
        }
        
        /// <remarks/>
        public void SyncDataPrintFromJaltaVoAsync(SyncDataPrintFromJaltaVoEntity obj, string sMesage, string sMaJaltaVo, string sCandidate, string SyncWay, object userState) {
            if ((this.SyncDataPrintFromJaltaVoOperationCompleted == null)) {
                this.SyncDataPrintFromJaltaVoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncDataPrintFromJaltaVoOperationCompleted);
            }
            this.InvokeAsync("SyncDataPrintFromJaltaVo", new object[] {
                        obj,
                        sMesage,
                        sMaJaltaVo,
                        sCandidate,
                        SyncWay}, this.SyncDataPrintFromJaltaVoOperationCompleted, userState);
        }
        
        private void OnSyncDataPrintFromJaltaVoOperationCompleted(object arg) {
            if ((this.SyncDataPrintFromJaltaVoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SyncDataPrintFromJaltaVoCompleted(this, new SyncDataPrintFromJaltaVoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SyncDataPhoiHong", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SyncDataPhoiHong(PhoiHongEntity obj, ref string sMessage, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("SyncDataPhoiHong", new object[] {
                        obj,
                        sMessage,
                        sMaJaltaVo,
                        sCandidate});
            sMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SyncDataPhoiHongAsync(PhoiHongEntity obj, string sMessage, string sMaJaltaVo, string sCandidate) {
            this.SyncDataPhoiHongAsync(obj, sMessage, sMaJaltaVo, sCandidate, null);
        }
        
        /// <remarks/>
        public void SyncDataPhoiHongAsync(PhoiHongEntity obj, string sMessage, string sMaJaltaVo, string sCandidate, object userState) {
            if ((this.SyncDataPhoiHongOperationCompleted == null)) {
                this.SyncDataPhoiHongOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncDataPhoiHongOperationCompleted);
            }
            this.InvokeAsync("SyncDataPhoiHong", new object[] {
                        obj,
                        sMessage,
                        sMaJaltaVo,
                        sCandidate}, this.SyncDataPhoiHongOperationCompleted, userState);
        }
        
        private void OnSyncDataPhoiHongOperationCompleted(object arg) {
            if ((this.SyncDataPhoiHongCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SyncDataPhoiHongCompleted(this, new SyncDataPhoiHongCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateHangGplxPrinted", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateHangGplxPrinted(HangGplxPrint obj, ref string sErrorMessage, string sMaJaltaVo, string sCandidate) {
            object[] results = this.Invoke("UpdateHangGplxPrinted", new object[] {
                        obj,
                        sErrorMessage,
                        sMaJaltaVo,
                        sCandidate});
            sErrorMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateHangGplxPrintedAsync(HangGplxPrint obj, string sErrorMessage, string sMaJaltaVo, string sCandidate) {
            this.UpdateHangGplxPrintedAsync(obj, sErrorMessage, sMaJaltaVo, sCandidate, null);
        }
        
        /// <remarks/>
        public void UpdateHangGplxPrintedAsync(HangGplxPrint obj, string sErrorMessage, string sMaJaltaVo, string sCandidate, object userState) {
            if ((this.UpdateHangGplxPrintedOperationCompleted == null)) {
                this.UpdateHangGplxPrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHangGplxPrintedOperationCompleted);
            }
            this.InvokeAsync("UpdateHangGplxPrinted", new object[] {
                        obj,
                        sErrorMessage,
                        sMaJaltaVo,
                        sCandidate}, this.UpdateHangGplxPrintedOperationCompleted, userState);
        }
        
        private void OnUpdateHangGplxPrintedOperationCompleted(object arg) {
            if ((this.UpdateHangGplxPrintedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateHangGplxPrintedCompleted(this, new UpdateHangGplxPrintedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SyncDataPrintFromJaltaVoEntity {
        
        private string maDangKyField;
        
        private string soGPLXField;
        
        private string hangGPLXField;
        
        private string soHoSoField;
        
        private string soGPLXCuField;
        
        private string noiCapGPLXField;
        
        private System.Nullable<System.DateTime> ngayCapGPLXField;
        
        private string coQuanQLGPLXField;
        
        private System.Nullable<System.DateTime> ngayHHGPLXField;
        
        private System.Nullable<System.DateTime> ngayTTGPLXField;
        
        private string moTaVNField;
        
        private string moTaENField;
        
        private string nguoiKyField;
        
        private string maHTCapField;
        
        private string noiHocGPLXField;
        
        private System.Nullable<int> namHocGPLXField;
        
        private string duongDanAnhField;
        
        private string hoTenDemField;
        
        private string tenNLXField;
        
        private string hoVaTenField;
        
        private string ngaySinhField;
        
        private string maQuocTichField;
        
        private string noiCTField;
        
        private string noiCT_MaDVHCField;
        
        private string noiCT_MaDVQLField;
        
        private string soCMTField;
        
        private System.Nullable<System.DateTime> ngayCapCMTField;
        
        private string noiCapCMTField;
        
        private System.Nullable<int> maViPhamField;
        
        private System.Nullable<System.DateTime> ngayHHViPhamField;
        
        private System.Nullable<System.DateTime> ngayBDViPhamField;
        
        private string ghiChuField;
        
        private string nguoiTaoField;
        
        private string nguoiSuaField;
        
        private System.Nullable<System.DateTime> ngayTaoField;
        
        private System.Nullable<System.DateTime> ngaySuaField;
        
        private System.Nullable<char> gioiTinhField;
        
        private string soSeriField;
        
        private System.Nullable<System.DateTime> ngayTT_A1Field;
        
        private System.Nullable<System.DateTime> ngayTT_A2Field;
        
        private System.Nullable<System.DateTime> ngayTT_A3Field;
        
        private System.Nullable<System.DateTime> ngayTT_A4Field;
        
        private System.Nullable<System.DateTime> ngayTT_B1Field;
        
        private System.Nullable<System.DateTime> ngayTT_B2Field;
        
        private System.Nullable<System.DateTime> ngayTT_CField;
        
        private System.Nullable<System.DateTime> ngayTT_DField;
        
        private System.Nullable<System.DateTime> ngayTT_EField;
        
        private System.Nullable<System.DateTime> ngayTT_FField;
        
        private System.Nullable<System.DateTime> ngayTT_FB2Field;
        
        private System.Nullable<System.DateTime> ngayTT_FCField;
        
        private System.Nullable<System.DateTime> ngayTT_FDField;
        
        private System.Nullable<System.DateTime> ngayTT_FEField;
        
        private string maLoField;
        
        private string signedDataField;
        
        private string verifyKeyField;
        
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
        public string SoGPLX {
            get {
                return this.soGPLXField;
            }
            set {
                this.soGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string HangGPLX {
            get {
                return this.hangGPLXField;
            }
            set {
                this.hangGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string SoHoSo {
            get {
                return this.soHoSoField;
            }
            set {
                this.soHoSoField = value;
            }
        }
        
        /// <remarks/>
        public string SoGPLXCu {
            get {
                return this.soGPLXCuField;
            }
            set {
                this.soGPLXCuField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCapGPLX {
            get {
                return this.noiCapGPLXField;
            }
            set {
                this.noiCapGPLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayCapGPLX {
            get {
                return this.ngayCapGPLXField;
            }
            set {
                this.ngayCapGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string CoQuanQLGPLX {
            get {
                return this.coQuanQLGPLXField;
            }
            set {
                this.coQuanQLGPLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayHHGPLX {
            get {
                return this.ngayHHGPLXField;
            }
            set {
                this.ngayHHGPLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTTGPLX {
            get {
                return this.ngayTTGPLXField;
            }
            set {
                this.ngayTTGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string MoTaVN {
            get {
                return this.moTaVNField;
            }
            set {
                this.moTaVNField = value;
            }
        }
        
        /// <remarks/>
        public string MoTaEN {
            get {
                return this.moTaENField;
            }
            set {
                this.moTaENField = value;
            }
        }
        
        /// <remarks/>
        public string NguoiKy {
            get {
                return this.nguoiKyField;
            }
            set {
                this.nguoiKyField = value;
            }
        }
        
        /// <remarks/>
        public string MaHTCap {
            get {
                return this.maHTCapField;
            }
            set {
                this.maHTCapField = value;
            }
        }
        
        /// <remarks/>
        public string NoiHocGPLX {
            get {
                return this.noiHocGPLXField;
            }
            set {
                this.noiHocGPLXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NamHocGPLX {
            get {
                return this.namHocGPLXField;
            }
            set {
                this.namHocGPLXField = value;
            }
        }
        
        /// <remarks/>
        public string DuongDanAnh {
            get {
                return this.duongDanAnhField;
            }
            set {
                this.duongDanAnhField = value;
            }
        }
        
        /// <remarks/>
        public string HoTenDem {
            get {
                return this.hoTenDemField;
            }
            set {
                this.hoTenDemField = value;
            }
        }
        
        /// <remarks/>
        public string TenNLX {
            get {
                return this.tenNLXField;
            }
            set {
                this.tenNLXField = value;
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
        public string MaQuocTich {
            get {
                return this.maQuocTichField;
            }
            set {
                this.maQuocTichField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayCapCMT {
            get {
                return this.ngayCapCMTField;
            }
            set {
                this.ngayCapCMTField = value;
            }
        }
        
        /// <remarks/>
        public string NoiCapCMT {
            get {
                return this.noiCapCMTField;
            }
            set {
                this.noiCapCMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaViPham {
            get {
                return this.maViPhamField;
            }
            set {
                this.maViPhamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayHHViPham {
            get {
                return this.ngayHHViPhamField;
            }
            set {
                this.ngayHHViPhamField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayBDViPham {
            get {
                return this.ngayBDViPhamField;
            }
            set {
                this.ngayBDViPhamField = value;
            }
        }
        
        /// <remarks/>
        public string GhiChu {
            get {
                return this.ghiChuField;
            }
            set {
                this.ghiChuField = value;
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
        public string NguoiSua {
            get {
                return this.nguoiSuaField;
            }
            set {
                this.nguoiSuaField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgaySua {
            get {
                return this.ngaySuaField;
            }
            set {
                this.ngaySuaField = value;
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
        public string SoSeri {
            get {
                return this.soSeriField;
            }
            set {
                this.soSeriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A1 {
            get {
                return this.ngayTT_A1Field;
            }
            set {
                this.ngayTT_A1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A2 {
            get {
                return this.ngayTT_A2Field;
            }
            set {
                this.ngayTT_A2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A3 {
            get {
                return this.ngayTT_A3Field;
            }
            set {
                this.ngayTT_A3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_A4 {
            get {
                return this.ngayTT_A4Field;
            }
            set {
                this.ngayTT_A4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B1 {
            get {
                return this.ngayTT_B1Field;
            }
            set {
                this.ngayTT_B1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_B2 {
            get {
                return this.ngayTT_B2Field;
            }
            set {
                this.ngayTT_B2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_C {
            get {
                return this.ngayTT_CField;
            }
            set {
                this.ngayTT_CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_D {
            get {
                return this.ngayTT_DField;
            }
            set {
                this.ngayTT_DField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_E {
            get {
                return this.ngayTT_EField;
            }
            set {
                this.ngayTT_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_F {
            get {
                return this.ngayTT_FField;
            }
            set {
                this.ngayTT_FField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FB2 {
            get {
                return this.ngayTT_FB2Field;
            }
            set {
                this.ngayTT_FB2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FC {
            get {
                return this.ngayTT_FCField;
            }
            set {
                this.ngayTT_FCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FD {
            get {
                return this.ngayTT_FDField;
            }
            set {
                this.ngayTT_FDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTT_FE {
            get {
                return this.ngayTT_FEField;
            }
            set {
                this.ngayTT_FEField = value;
            }
        }
        
        /// <remarks/>
        public string MaLo {
            get {
                return this.maLoField;
            }
            set {
                this.maLoField = value;
            }
        }
        
        /// <remarks/>
        public string SignedData {
            get {
                return this.signedDataField;
            }
            set {
                this.signedDataField = value;
            }
        }
        
        /// <remarks/>
        public string VerifyKey {
            get {
                return this.verifyKeyField;
            }
            set {
                this.verifyKeyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HangGplxPrint {
        
        private string maDKField;
        
        private string hangGplxInField;
        
        private string ngayTTInField;
        
        private string ngayTT_A1Field;
        
        private string ngayTT_A2Field;
        
        private string ngayTT_A3Field;
        
        private string ngayTT_A4Field;
        
        private string ngayTT_B1Field;
        
        private string ngayTT_B2Field;
        
        private string ngayTT_CField;
        
        private string ngayTT_DField;
        
        private string ngayTT_EField;
        
        private string ngayTT_FField;
        
        private string ngayTT_FB2Field;
        
        private string ngayTT_FCField;
        
        private string ngayTT_FDField;
        
        private string ngayTT_FEField;
        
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
        public string NgayTT_A1 {
            get {
                return this.ngayTT_A1Field;
            }
            set {
                this.ngayTT_A1Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_A2 {
            get {
                return this.ngayTT_A2Field;
            }
            set {
                this.ngayTT_A2Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_A3 {
            get {
                return this.ngayTT_A3Field;
            }
            set {
                this.ngayTT_A3Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_A4 {
            get {
                return this.ngayTT_A4Field;
            }
            set {
                this.ngayTT_A4Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_B1 {
            get {
                return this.ngayTT_B1Field;
            }
            set {
                this.ngayTT_B1Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_B2 {
            get {
                return this.ngayTT_B2Field;
            }
            set {
                this.ngayTT_B2Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_C {
            get {
                return this.ngayTT_CField;
            }
            set {
                this.ngayTT_CField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_D {
            get {
                return this.ngayTT_DField;
            }
            set {
                this.ngayTT_DField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_E {
            get {
                return this.ngayTT_EField;
            }
            set {
                this.ngayTT_EField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_F {
            get {
                return this.ngayTT_FField;
            }
            set {
                this.ngayTT_FField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_FB2 {
            get {
                return this.ngayTT_FB2Field;
            }
            set {
                this.ngayTT_FB2Field = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_FC {
            get {
                return this.ngayTT_FCField;
            }
            set {
                this.ngayTT_FCField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_FD {
            get {
                return this.ngayTT_FDField;
            }
            set {
                this.ngayTT_FDField = value;
            }
        }
        
        /// <remarks/>
        public string NgayTT_FE {
            get {
                return this.ngayTT_FEField;
            }
            set {
                this.ngayTT_FEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PhoiHongEntity {
        
        private string soGPLXField;
        
        private string soSeriField;
        
        private string maJaltaVoField;
        
        private System.Nullable<System.DateTime> ngayInField;
        
        private string thangInField;
        
        private string ghiChuField;
        
        /// <remarks/>
        public string SoGPLX {
            get {
                return this.soGPLXField;
            }
            set {
                this.soGPLXField = value;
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
        public string MaJaltaVo {
            get {
                return this.maJaltaVoField;
            }
            set {
                this.maJaltaVoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayIn {
            get {
                return this.ngayInField;
            }
            set {
                this.ngayInField = value;
            }
        }
        
        /// <remarks/>
        public string ThangIn {
            get {
                return this.thangInField;
            }
            set {
                this.thangInField = value;
            }
        }
        
        /// <remarks/>
        public string GhiChu {
            get {
                return this.ghiChuField;
            }
            set {
                this.ghiChuField = value;
            }
        }
    }
}
