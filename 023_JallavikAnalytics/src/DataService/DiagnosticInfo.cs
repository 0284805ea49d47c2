/*
 * Carries one diagnostic result, with the context it belongs to, the state stored as text, a
 * message, an error code and extra parameter strings; it is marked serializable.
 */
using System;
using Jallavik.Statistic.Services.SDK;
using MelmeDex.SDK;

namespace Jallavik.Analytics.DataService
{ 
    [Serializable]
    public class DiagnosticInfo : IDiagnosticInfo
    {
        /// <summary>
        /// Fields start empty or zero, so a shortly built instance has an empty message and code 0.
        /// </summary>
        private string _diagnosticContext = "";
        private string _resultState = "";
        private string _message = "";
        private int _errorCode = 0;
        /// <summary>
        /// GetParameters and AddParameters share this one array reference; it starts empty, not
        /// null.
        /// </summary>
        private string[] _addParameters = new string[0];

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
            get { return _addParameters; }
            set { _addParameters = value; }
        }


        public string[] GetParameters()
        {
            return _addParameters;
        }

        public DiagnosticInfo(string context, State resultState)
            : this(context, resultState, "", 0)
        { 
        }

        public DiagnosticInfo(string context, State resultState, string message, int errorCode)
        {
            _diagnosticContext = context;
            // The enum is stored by name, so ResultState reads "OK", "ERROR" or "WARNING".
            _resultState = resultState.ToString();
            _message = message;
            _errorCode = errorCode;
        }

        public enum State 
        {
            OK,
            ERROR,
            WARNING
        }
    }
}
