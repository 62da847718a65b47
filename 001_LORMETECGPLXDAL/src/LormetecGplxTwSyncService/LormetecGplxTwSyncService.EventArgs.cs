// Completion arguments of the proxy's asynchronous calls (the generated part the web reference lacks).
namespace LORMETEC.GPLX.DAL.LormetecGplxTwSyncService
{
    public partial class GetTransactionIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal GetTransactionIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }
    public partial class DongboDulieuInGplxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal DongboDulieuInGplxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GplxTwDongboDulieuInResponseDto Result { get { this.RaiseExceptionIfNecessary(); return (GplxTwDongboDulieuInResponseDto)this.results[0]; } }
    }
}
