/*
 * Holds one XMLA command statement read from a Command element, and pulls an optional query ID
 * marker out of the text as soon as the statement is assigned.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable()]
    [DataContractAttribute()]
    public class Command : Xmla.ICommand
    {
        private string statement = null;
		private Guid _id = Guid.Empty;

        #region Constructors

        public Command()
        {
            statement = string.Empty;
        }

        #endregion

        #region XLM

          public void Fill( XElement element)
        {
            foreach (XElement el in element.Elements())
            {
                //Resolve Namespaces
				var localname = el.Name.LocalName;

                switch (localname)
                {
                    #region "Statement"
					// Assigning through the property runs the marker extraction; the text is then
					// stripped of newlines, trimmed and assigned again.
					case "Statement":
                        {
                            Statement = el.Value;
							if (Statement != null)
								Statement = Statement.Replace("\n","").Trim();
						}
                        break;
                    #endregion

					default:
						break;
                }
            }
        }

        #endregion

		public Guid ID { get { return _id; } }

		[DataMemberAttribute()]
        public string Statement
        {
            get { return statement;  }
            set 
			{
				statement = value;
				int start = statement.IndexOf("[XMLA-QUERY_ID:");
				if( start >=0)
				{
					int end = statement.IndexOf("]",start);
					if (end >= 0)
					{
						// 15 is the length of "[XMLA-QUERY_ID:"; the text up to the next "]" is
						// parsed as a Guid, which stays empty if it does not parse, and the whole
						// marker is cut from the statement either way.
						string xmlaid = statement.Substring(start+15,end-start-15);
						System.Guid.TryParse(xmlaid,out _id);
						statement = statement.Substring(0,start) + statement.Substring(end+1);
					}
				}
			}
        }
    }
}
