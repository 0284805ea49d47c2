/*
 * Turns a SOAP request string into an XML for Analysis response string. The request is parsed,
 * then sent to the command engine's discover or execute operation depending on the parsed method.
 * Every exception is caught along the way and turned into a SOAP fault string built by
 * CreateSoapXMLAError, so ProcessSoapRequest returns text instead of throwing. Authorization
 * failures map to code 404, XMLAException keeps its own code, and everything else uses -1.
 */
using NLog;
using System;

namespace Jallavik.Analytics.Xmla
{
    public enum eXMLAMethode
    {
        /// <summary>
        /// Unknowned is 0, the default value, so it applies when no method has been set.
        /// </summary>
        Unknowned,
        Discover,
        Execute
    }

    public class XMLAProvider
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        private IXmlaCommandEngine _commandEngine;
        private Uri _baseUri;

        /// <summary>
        /// Parse stores the method, request type, restrictions, properties and command on this
        /// single instance, and ProcessSoapRequest reads them right after Parse. Every call made
        /// through the same provider uses this same parser object.
        /// </summary>
        private SOAPToXMLAParser _soapParser = new SOAPToXMLAParser();

        public string ProcessSoapRequest(string soapMessage, IAuthorisizedUser user, string language)
        {
            try
            {
                // Placeholder {1} takes the user name and {0} takes the SOAP text. A null user
                // throws here and ends up in the outer catch, which returns a -1 fault.
                _log.Trace("The Analytics Service receive the xmla request from user {1}, SOAP:{0}", soapMessage, user.UserName);

                string errMsg;
                // When Parse returns false, errMsg holds the reason, and that reason becomes the
                // fault text.
                if (_soapParser.Parse(soapMessage, out errMsg))
                {
                    // What kind of Methode ??
                    if (_soapParser.XmlaMethode == eXMLAMethode.Discover)
                    {
                        try
                        {
                            _log.Debug("Execute a xmla Discover methode");

                            // The base URI given to the constructor is passed only to discovery
                            // requests.
                            return _commandEngine.DiscoverRequest(user, _soapParser.RequestType, _soapParser.Restrictions, _soapParser.Properties, _baseUri);
                        }
                        catch (System.UnauthorizedAccessException)
                        {
                            _log.Debug("The userer credentials are not valid.");

                            // Invalid credentials become a fault with code 404 and fixed text, so
                            // the exception's message is not returned.
                            return CreateSoapXMLAError(404, "Authorization Error");
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex, "Error occured during xml/a discover execution.");

                            return CreateSoapXMLAError(-1, ex.Message);
                        }
                    }
                    else if (_soapParser.XmlaMethode == eXMLAMethode.Execute)
                    {
                        try
                        {                          
                            _log.Trace("Execute a xmla Execute methode");

                            return _commandEngine.ExecuteRequest(user, language, _soapParser.XmlaCommand, _soapParser.Properties);
                        }
                        catch (System.UnauthorizedAccessException)
                        {
                            _log.Debug("The user credentials are not valid. Return http-code:404");

                            return CreateSoapXMLAError(404, "Authorization Error");
                        }
                        catch (XMLAException ex)
                        {
                            _log.Error(ex, "Error occured during xml/a execute execution. Return code {0} - msg: {1}", ex.ErrorCode, ex.Message);

                            return CreateSoapXMLAError(ex.ErrorCode, ex.Message);
                        }
                        catch (Exception ex)
                        {
                            _log.Error(ex, "Error occured during xml/a execute execution. {0}", ex.Message);

                            return CreateSoapXMLAError(-1, ex.Message);
                        }
                    }
                    // This line is reached when parsing succeeds but the method is neither
                    // Discover nor Execute, for example Unknowned.
                    _log.Error("Unknowned XMLA Methode (only Discover and Execute are definied)");

                    return CreateSoapXMLAError(-1, "Unknowned XMLA Methode (only Discover and Execute are definied)");
                }
                else
                {
                    _log.Error("The xml/a request is invalid: {0}", errMsg);

                    return CreateSoapXMLAError(-1, errMsg);
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex, "Error during xml/a execution: ");
                _log.Error("Error during xml/a execution: {0}", ex.Message);

                return CreateSoapXMLAError(-1, ex.Message);
            }
        }

        /// <summary>
        /// Neither argument is checked. A null engine only surfaces when a request is handled, as a
        /// -1 fault carrying the exception message.
        /// </summary>
        public XMLAProvider(IXmlaCommandEngine commandEngine, Uri baseUri)
        {            
            _commandEngine = commandEngine;
            _baseUri = baseUri;
        }

        /// <summary>
        /// The text, description and source are XML-escaped before they are concatenated.
        /// The fault code and the ErrorCode attribute always carry the same number.
        /// </summary>
        public static string CreateSoapXMLAError(int errorCode, string errorText, string description = "", string source = "")
        {
            // The result is a bare Fault element, not a full envelope. For example, (404,
            // "Authorization Error") produces faultcode 404, ErrorCode="404", and empty
            // Description and Source.
            var xmlaError = "<SOAP-ENV:Fault>";
            xmlaError += "<faultcode>" + errorCode + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(errorText) + "</faultstring><faultactor>XML for Analysis Provider</faultactor><detail>";
            xmlaError += "<Error ErrorCode=\"" + errorCode + "\" Description=\"" + System.Security.SecurityElement.Escape(description) + "\" Source=\"" + System.Security.SecurityElement.Escape(source) + "\" HelpFile=\"\" /></detail></SOAP-ENV:Fault>";

            return xmlaError;
        }
    }
}
