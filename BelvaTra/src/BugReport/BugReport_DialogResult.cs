namespace BelvaTra.BugReport.Class {
    public enum BugReport_DialogResult {
        /// <summary>The server took the report.</summary>
        BUG_REPORT_SUCCESS,
        /// <summary>The user closed the dialog without sending.</summary>
        BUG_REPORT_CANCEL,
        /// <summary>The server could not be reached.</summary>
        BUG_REPORT_CONNECTION_ERROR,
        /// <summary>The server answered with an error.</summary>
        BUG_REPORT_SERVER_ERROR
    }
}
