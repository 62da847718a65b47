// Completion arguments of the proxy's asynchronous calls (the generated part the web reference lacks).
namespace LORMETEC.GPLX.DAL.GplxTelvirexService
{
    public partial class GetTransactionIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal GetTransactionIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return (string)this.results[0]; } }
    }
    public partial class SearchGplxForReNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal SearchGplxForReNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GplxTelvirexSearchGplxResponseDto Result { get { this.RaiseExceptionIfNecessary(); return (GplxTelvirexSearchGplxResponseDto)this.results[0]; } }
    }
    public partial class VpdkSyncRegisProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal VpdkSyncRegisProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public VpdkSyncToTelvirexResponseDto Result { get { this.RaiseExceptionIfNecessary(); return (VpdkSyncToTelvirexResponseDto)this.results[0]; } }
    }
    public partial class GetListKySHForRegisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal GetListKySHForRegisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public VpdkKySHResponseDto Result { get { this.RaiseExceptionIfNecessary(); return (VpdkKySHResponseDto)this.results[0]; } }
    }
}
