namespace NORLELIO.GPLX.CSDT.TraCuuGPLXTw {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void TraCuuCapDoiTWCompletedEventHandler(object sender, TraCuuCapDoiTWCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void TraCuuCapDoiByTwCompletedEventHandler(object sender, TraCuuCapDoiByTwCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CheckErrCompletedEventHandler(object sender, CheckErrCompletedEventArgs e);
}

#pragma warning restore 1591
