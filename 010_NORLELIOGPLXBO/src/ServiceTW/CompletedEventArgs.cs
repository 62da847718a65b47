namespace NORLELIO.GPLX.BO.ServiceTW {
    using System.ComponentModel;

    /// <summary>Result of an asynchronous SyncDataPrintFromJaltaVo call: the flag and the message.</summary>
    public class SyncDataPrintFromJaltaVoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SyncDataPrintFromJaltaVoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }

        public string sMesage {
            get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); }
        }
    }

    /// <summary>Result of an asynchronous SyncDataPhoiHong call: the flag and the message.</summary>
    public class SyncDataPhoiHongCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SyncDataPhoiHongCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }

        public string sMessage {
            get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); }
        }
    }

    /// <summary>Result of an asynchronous UpdateHangGplxPrinted call: the flag and the message.</summary>
    public class UpdateHangGplxPrintedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateHangGplxPrintedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }

        public string sErrorMessage {
            get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); }
        }
    }
}
