// Completion arguments of the proxy's asynchronous calls (the generated part the web reference lacks).
namespace LORMETEC.GPLX.DAL.LormetecGplxSearchService
{
    public partial class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;
        internal SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GplxInfoResponseModel Result { get { this.RaiseExceptionIfNecessary(); return (GplxInfoResponseModel)this.results[0]; } }
    }
}
