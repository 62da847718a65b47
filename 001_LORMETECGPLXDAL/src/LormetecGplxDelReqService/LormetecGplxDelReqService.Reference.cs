namespace LORMETEC.GPLX.DAL.LormetecGplxDelReqService
{
#pragma warning disable CA2243 // Attribute string literals should parse correctly
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GplxDeleteRequireCompletedEventHandler(object sender, GplxDeleteRequireCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GplxDeleteRequireResultCompletedEventHandler(object sender, GplxDeleteRequireResultCompletedEventArgs e);
}
