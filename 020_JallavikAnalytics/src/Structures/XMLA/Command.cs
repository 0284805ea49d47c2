/*
 * Holds a command statement read from an XML element, and removes an optional query identifier
 * marker from the text each time the statement is assigned.
 */
using System;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Jallavik.Analytics.Xmla;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class Command : ICommand
    {
        private string             statement;
        private Guid               _id = Guid.Empty;

        /* Constructor.  One for now*/
        public Command()
        {
            statement = String.Empty;
        }

        public void Fill(XElement element)
        {
            foreach (XElement xelement in element.Elements())
            {
                if (xelement.Name.LocalName == "Statement")
                {
                    Statement = xelement.Value;

                    // Only line feeds are removed, so carriage returns remain, and Trim clears
                    // surrounding whitespace; if there are several Statement children, the last
                    // one wins.
                    if (Statement != null)
                        Statement = Statement.Replace("\n", "").Trim();
                }
            }
        }

        public Guid ID
        {
            get { return _id; }
        }
        
        [DataMember]
        public string Statement
        {
            get
            {
                return statement;
            }
            set
            {
                statement = value;
                // Only the first marker is handled: "A [XMLA-QUERY_ID:x] B" parses x into ID and
                // leaves "A  B". The offset 15 is the prefix length, a failed parse sets ID to
                // Guid.Empty, and a null value throws.
                int _ipos = statement.IndexOf("[XMLA-QUERY_ID:");
                if(_ipos >= 0)
                {
                    int _epos = statement.IndexOf("]", _ipos);
                    if (_epos >= 0)
                    {
                        Guid.TryParse(statement.Substring(_ipos + 15, _epos - ( _ipos + 15)), out _id);
                        statement = statement.Substring(0, _ipos) + statement.Substring(_epos + 1);
                    }
                }
            }
        }
    }
}
