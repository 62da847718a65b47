namespace LORMETEC.GPLX.DAL.LormetecGplxTwVpdkService {
    
    /// <remarks/>
#pragma warning disable CA2243 // Attribute string literals should parse correctly
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetTransactionIDCompletedEventHandler(object sender, GetTransactionIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void SearchGplxForReNewCompletedEventHandler(object sender, SearchGplxForReNewCompletedEventArgs e);    
}
