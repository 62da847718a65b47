namespace NORLELIO.GPLX.BO.ServiceSyncPm42Pm5 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TraCuuKySatHachBySoCompletedEventHandler(object sender, TraCuuKySatHachBySoCompletedEventArgs e);
}
