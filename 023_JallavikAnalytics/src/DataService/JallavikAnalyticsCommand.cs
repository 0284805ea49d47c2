using System;
using MelmeDex.SDK;
using System.Collections;

namespace Jallavik.Analytics.DataService
{
    public class JallavikAnalyticsCommand : IJallavikAnalyticsCommand
    {
        private Hashtable _parameters = new Hashtable();
        private string _language = "de";
        private int _timeZone = -1;

        #region Constructor/Destructor

        /// <summary>
        /// Creates a new instance of an Command
        /// </summary>
        /// <param name="statement">The statement</param>
        public JallavikAnalyticsCommand(Guid id, string statement)
        {
            _statement = statement;
            _id = id;
            SetTimeOffset();
        }

        /// <summary>
        /// Creates a new instance of an Command
        /// </summary>
        /// <param name="statement">The statement</param>
        /// <param name="parameters">the command Parameters</param>
        public JallavikAnalyticsCommand(Guid id, string statement, Hashtable parameters)
        {
            _id = id;
            _statement = statement;
            _parameters = parameters;
            SetTimeOffset();
        }

        #endregion

        #region public member

        /// <summary>
        /// get/set the time offset value
        /// </summary>
        public int TimeOffset
        {
            get
            {
                return _timeZone;
            }
            set
            {
                _timeZone = value;
            }
        }

        /// <summary>
        /// Gets the request id
        /// </summary>
        private Guid _id = Guid.Empty;
        public Guid Id
        {
            get { return _id; }
            private set { _id = value; }
        }

        private string _statement = "";

        /// <summary>
        /// Gets/sets the statement
        /// </summary>
        public string Statement
        {
            get { return _statement; }
            set { _statement = value; }
        }

        /// <summary>
        /// Gets/sets the Command parameter
        /// </summary>
        public Hashtable Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }

        public string[] GetTeamsInSelect()
        {

            if (_statement.Length > 0)
            {
                string toupper = _statement.ToLower();
                int start = toupper.IndexOf("[teams]");
                if (start >= 0)
                {
                    // find the first '
                    int i1 = _statement.IndexOfAny(new char[] { '\'', '"' }, start);
                    int i2 = _statement.IndexOfAny(new char[] { '\'', '"' }, i1 + 1);
                    if (i2 >= 0)
                    {
                        // The substring takes in the closing quote as well, and the Replace calls
                        // remove it.
                        string[] parts = _statement.Substring(i1 + 1, i2 - i1).Replace("'", "").Replace("\"", "").Split(new char[] { ',' });
                        return parts;
                    }
                }
            }
            return new string[0];
        }

        /// <summary>
        /// get the parameters and the statement as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string parm = "";

            if (Parameters != null)
            {


                foreach (DictionaryEntry value in Parameters)
                {
                    parm += string.Format("[Key:'{0}',Value:'{1}']", value.Key, value.Value);
                }
            }

            return string.Format("RequestID: [[{4}]], Statement:{0}, Language:{1}, UTC Offset: {2}, Parameter: {3}", Statement, Language, TimeOffset,parm,Id);
            
        }
        #endregion

        private void SetTimeOffset()
        {
            int offset = 0;

            // The tag "[TIMEZONEOFFSET " is 16 characters long, but the substring starts 15
            // characters in, so the value text starts at the space. The Trim and the bracket
            // replacement let TryParse read something like "[TIMEZONEOFFSET 60]" as 60; if parsing
            // fails the offset becomes 0.
            int pos = this.Statement.ToUpper().IndexOf("[TIMEZONEOFFSET ");
            if (pos >= 0)
            {
                // parse the offsetvalue
                string value = this.Statement.Substring(pos + 15).Replace(']', ' ').Trim();
                int pos2 = this.Statement.IndexOf("]", pos + 1);
                int.TryParse(value, out  offset);
                // Removes the tag and the one character in front of it from the statement. A tag
                // at position 0 has no character in front of it, so only the tag is removed.
                this.Statement = this.Statement.Substring(0, Math.Max(pos - 1, 0)) + this.Statement.Substring(pos2 + 1);
            }
            _timeZone = offset;
        }

        public IJallavikAnalyticsCommand Clone()
        {
            IJallavikAnalyticsCommand cmd = new JallavikAnalyticsCommand(this.Id, _statement, _parameters);
            cmd.TimeOffset = this.TimeOffset;
            cmd.Language=this.Language;
            // The constructor shares the parameter table with this command, so it is replaced here
            // with a shallow copy.
            cmd.Parameters = (Hashtable)_parameters.Clone();
            return cmd;
        }
    }
}
