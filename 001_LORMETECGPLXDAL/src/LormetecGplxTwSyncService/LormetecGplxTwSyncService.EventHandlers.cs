namespace LORMETEC.GPLX.DAL.LormetecGplxTwSyncService {
    
    /// <remarks/>
#pragma warning disable CA2243 // Attribute string literals should parse correctly
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void DongboDulieuInGplxCompletedEventHandler(object sender, DongboDulieuInGplxCompletedEventArgs e);
    
}
namespace LORMETEC.GPLX.DAL.LormetecGplxTwSyncService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetTransactionIDCompletedEventHandler(object sender, GetTransactionIDCompletedEventArgs e);
#pragma warning restore CA2243 // Attribute string literals should parse correctly
}
