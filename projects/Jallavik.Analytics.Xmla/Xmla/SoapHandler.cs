/*
 * Wraps outgoing XMLA text in a SOAP envelope, and parses an incoming SOAP request into a method,
 * request type, restrictions, properties and command. SOAPToXMLAParser first looks for a Discover
 * element and then for an Execute element under Envelope/Body in their fixed namespaces, filling
 * its own fields from children matched by local name. Callers read the results through its
 * properties after Parse returns true; failures come back as false with a message instead of an
 * exception.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Jallavik.Analytics.Structures.XMLA;

namespace Jallavik.Analytics.Xmla
{
	public class SoapEnvelope
	{
		public string WrapInSoapEnvelope(string soapMessage)
		{
			// The message is placed unchanged between the opening Body tag and the closing Body
			// and Envelope tags, so it must already be well-formed XML for the result to be.
			return GetSoapEnvelopeOpen() + soapMessage + GetSoapEnvelopeClose();
		}

		private static string GetSoapEnvelopeOpen()
		{
			return
				"<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
				"SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">\n" + "<SOAP-ENV:Body>\n";
		}

		private static string GetSoapEnvelopeClose()
		{
			return "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
		}
	}

	internal class SOAPToXMLAParser
	{
		/// <summary>
		/// These objects are created once per parser and filled in place, so parsing twice with one
		/// instance fills the same objects again.
		/// </summary>
		private RestrictionList _restrictions = new RestrictionList();
        private PropertyList _properties = new PropertyList();
        private Command       _command = new Command();
		private RequestTypes  _requestTypes;
		private eXMLAMethode  _methode;

        public eXMLAMethode XmlaMethode { get { return _methode;}}
        public RequestTypes RequestType { get { return _requestTypes; } }
        public Command XmlaCommand { get { return _command; } }
		public RestrictionList Restrictions { get { return _restrictions; } }
        public PropertyList    Properties { get { return _properties; } }

		internal bool Parse(String soapMessage, out String error)
		{
            //	<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/" >
            //		<Body>
            //			<Execute xmlns="urn:schemas-microsoft-com:xml-analysis" >
            // 
			return ParseSOAPBody(soapMessage, out error);
		
		}
        private bool ParseSOAPBody(String soapBody, out string error)
		{
			try
			{
				// The authentication mode is set before any parsing, so it is present even when
				// the request fails.
				_restrictions.AuthenticationMode = "Integrated";
				error = "";
				XDocument xdoc = XDocument.Parse(soapBody);
				XNamespace nsEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";
				XNamespace nsx = "urn:schemas-microsoft-com:xml-analysis";
			
				_methode = Xmla.eXMLAMethode.Unknowned;

				// SingleOrDefault throws when more than one Discover element is present; the catch
				// below turns that into a false result carrying the exception message.
				XElement discover = (from el in xdoc.Descendants(nsEnvelope + "Envelope").Descendants(nsEnvelope + "Body").Descendants(nsx + "Discover")
									 select el).SingleOrDefault();
				if (discover != null)
				{
					// Only element children are read; text and comment nodes are skipped.
					foreach (XElement element in discover.Elements())
					{
						/*
						 *  <RequestType>MDSCHEMA_LEVELS</RequestType> 
						 *  <Restrictions>
						 *		 <RestrictionList>
						 *			<CATALOG_CATALOG>       </CATALOG_CATALOG>
						 *			<CATALOG_SCHEMA>        </CATALOG_SCHEMA>
						 *			<DIMENSION_UNIQUE_NAME>[Zeit_a]</DIMENSION_UNIQUE_NAME>
						 *			<HIERARCHY_UNIQUE_NAME> [Zeit_a].[Zeitgesamt]</HIERARCHY_UNIQUE_NAME>
						 *		 </RestrictionList>
						 *	</Restrictions>
						 *  <Properties><PropertyList><Catalog>8a4d5085-6c69-44ee-b841-b1b6f6becdbc</Catalog>
						*/
						if (element.Name.LocalName == "RequestType" && element.Value != null && element.Value.Length > 0)
						{
							// Names match case-insensitively, so "mdschema_cubes" is accepted; an
							// invalid name stops the loop at once, with any earlier Restrictions
							// or Properties already filled, and an empty RequestType is skipped.
							if (!Enum.TryParse<RequestTypes>(element.Value, true, out _requestTypes))
							{
								error = "The RequestType is invalid!";
								return false;
							}
						}
                     if (element.Name.LocalName == "Restrictions")
							_restrictions.Fill(element);

						if( element.Name.LocalName == "Properties")
							_properties.Fill(element);
						
					}
					_methode = Xmla.eXMLAMethode.Discover;
					return true;
				}

				// Execute is searched only when no Discover element was found.
				XElement execute = (from el in xdoc.Descendants(nsEnvelope + "Envelope").Descendants(nsEnvelope + "Body").Descendants(nsx + "Execute")
									select el).SingleOrDefault();
				if (execute != null)
				{
					foreach (XElement element in execute.Elements())
					{
						if (element.Name.LocalName == "Properties")
							_properties.Fill(element);
						if (element.Name.LocalName == "Command")
							_command.Fill(element);
					}
					_methode = Xmla.eXMLAMethode.Execute;
					return true;
				}
				// Reaching this point means neither element was found.
				if( _methode == eXMLAMethode.Unknowned)
				{
					error = "The xmla Methode is invalid!";
					return false;
				}
				
			}
			catch (Exception ex)
			{
				error = ex.Message.ToString();
				return false;
			}

				return false;

		}
	}
}
