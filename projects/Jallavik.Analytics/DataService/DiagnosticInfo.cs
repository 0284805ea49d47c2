/*
 * Serializable record of one diagnostic result. Context, state name, message and error code are
 * fixed when it is constructed, while the extra parameter array can be replaced through
 * AddParameters and is returned by both AddParameters and GetParameters.
 */
using Jallavik.Statistic.Services.SDK;

namespace Jallavik.Analytics.DataService
{
    [System.Serializable]
    
    public class DiagnosticInfo : IDiagnosticInfo
    {
        string _diagnosticContext = "";
        string _resultState = "";
        string _message = "";
        int _errorCode = 0;
        /// <summary>
        /// Starts as an empty array rather than null, so GetParameters yields zero items until
        /// AddParameters is set; a null assignment is stored as is.
        /// </summary>
        string[] _addParameters = new string[0];
        // Properties
        public string DiagnosticContext
        {
            get { return _diagnosticContext; }
        }

        public string ResultState
        {
            get { return _resultState; }
        }

        public string Message
        {
            get { return _message; }
        }

        public int ErrorCode
        {
            get { return _errorCode; }
        }

        public string[] AddParameters
        {
            get
            {
                return _addParameters;
            }
            set
            {
                _addParameters = value;
            }
        }

        public string[] GetParameters()
        {
            return _addParameters;

        }
        // Methods
        public DiagnosticInfo(string context, State resultState)
            :
            this(context, resultState, "", 0)
        {

        }
        public DiagnosticInfo(string context, State resultState, string message, int errorCode)
        {
            _diagnosticContext = context;
            // Stores the enum name rather than its number, so State.WARNING is kept as "WARNING",
            // not "2".
            _resultState = resultState.ToString();
            _message = message;
            _errorCode = errorCode;
        }

        #region IDiagnosticInfo Member

        public enum State
        {
            OK = 0,
            ERROR = 1,
            WARNING = 2,

        }

        #endregion
    }
}
