namespace LORMETEC.GPLX.DAL.LormetecGplxSearchService {
    
    /// <remarks/>
#pragma warning disable CA2243 // Attribute string literals should parse correctly
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void SearchCompletedEventHandler(object sender, SearchCompletedEventArgs e);
    
}
