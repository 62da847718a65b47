namespace NORLELIO.GPLX.BO.ServiceSyncPm42Pm5 {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TraCuuMatGPLX2CompletedEventHandler(object sender, TraCuuMatGPLX2CompletedEventArgs e);
}
