/*
 * Turns one SOAP XML/A request string into one SOAP response string. The message is parsed first;
 * Discover calls go to the command engine's DiscoverRequest together with the base URI, Execute
 * calls go to ExecuteRequest together with the language, and the engine's string is returned
 * unchanged. Every failure path, whether a parse error, an unknown method or any exception,
 * returns a Fault built by CreateSoapXMLAError instead of throwing. One parser instance lives as
 * long as the provider, and its RequestType, Restrictions, Properties and XmlaCommand are read
 * only after Parse has returned true in the same call.
 */
using System;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Utilities;
using NLog;

namespace Jallavik.Analytics.Xmla
{
  public class XMLAProvider
  {
    private static Logger _log = LogManager.GetCurrentClassLogger();

    private SOAPToXMLAParser _soapParser = new SOAPToXMLAParser();
    private IXmlaCommandEngine _commandEngine;
    private Uri _baseUri;

    #region Constructor

    public XMLAProvider(IXmlaCommandEngine commandEngine, Uri baseUri)
    {
      _commandEngine = commandEngine;
      _baseUri = baseUri;
    }

    #endregion

    #region Public methodes

    public string ProcessSoapRequest(string soapMessage, IAuthorisizedUser user, string language)
    {
      try
      {
        // The placeholders are swapped: {1} takes the user name and {0} the SOAP text. A null user
        // throws here and ends in the outer catch as a -1 fault.
        _log.Trace("The Analytics Service receive the xmla request from user {1}, SOAP:{0}", soapMessage, user.UserName);

        //Die Xmla Message wird geparst
        string errorMessage = "";
        // On false, Parse leaves its reason in errorMessage, which becomes the fault text below.
        if (_soapParser.Parse(soapMessage, out errorMessage))
        {
          if (_soapParser.XmlaMethode == eXMLAMethode.Discover)
          {
            try
            {
              _log.Debug("Execute a xmla Discover methode");
              return _commandEngine.DiscoverRequest(user, _soapParser.RequestType, _soapParser.Restrictions, _soapParser.Properties, _baseUri);
            }
            catch (AccessViolationException)
            {
              _log.Debug("The userer credentials are not valid.");
              return CreateSoapXMLAError(404, "Authorization Error");
            }
            catch (Exception ex)
            {
              _log.ErrorException("Error occured during xml/a discover execution.", ex);
              return CreateSoapXMLAError(-1, ex.Message);
            }
          }

          if (_soapParser.XmlaMethode == eXMLAMethode.Execute)
          {
            try
            {
              _log.Trace("Execute a xmla Execute methode");
              return _commandEngine.ExecuteRequest(user, language, _soapParser.XmlaCommand, _soapParser.Properties);
            }
            catch (AccessViolationException)
            {
              _log.Debug("The user credentials are not valid. Return http-code:404");
              return CreateSoapXMLAError(404, "Authorization Error");
            }
            catch (Exception ex)
            {
              _log.ErrorException("Error occured during xml/a execute execution.", ex);
              return CreateSoapXMLAError(-1, ex.Message);
            }
          }

          // Reached when Parse succeeds but the method is neither Discover nor Execute, for
          // example Unknowned.
          _log.Error("Unknowned XMLA Methode (only Discover and Execute are definied)");
          return CreateSoapXMLAError(-1, "Unknowned XMLA Methode (only Discover and Execute are definied)");
        }

        _log.Error("The xml/a request is invalid: {0}", errorMessage);
        return CreateSoapXMLAError(-1, errorMessage);
      }
      catch (Exception ex)
      {
        // Catches anything thrown outside the inner handlers, such as by Parse or by the first
        // logging call.
        _log.ErrorException("Error during xml/a execution: {0}", ex);
        _log.Error("Error during xml/a execution: {0}", ex.Message);
        return CreateSoapXMLAError(-1, ex.Message);
      }
    }

    #endregion

    #region Static methodes

    /// <summary>
    /// The text, description and source are XML-escaped before they are concatenated.
    /// The result is a bare Fault element with no SOAP envelope around it.
    /// </summary>
    public static string CreateSoapXMLAError(int errorCode, string errorText, string description = "", string source = "")
    {
      string strSoapFault = "<SOAP-ENV:Fault>";
      strSoapFault += "<faultcode>" + errorCode.ToString() + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(errorText) + "</faultstring>" +
                      "<faultactor>XML for Analysis Provider</faultactor>" + "<detail>";

      // The error code appears twice. For example, CreateSoapXMLAError(404, "Authorization Error")
      // gives faultcode 404 and an Error element with ErrorCode 404, with empty Description and
      // Source attributes by default.
      strSoapFault += "<Error ErrorCode=\"" + errorCode.ToString() + "\" Description=\"" + System.Security.SecurityElement.Escape(description) + "\" Source=\"" + System.Security.SecurityElement.Escape(source) + "\" HelpFile=\"\" /></detail></SOAP-ENV:Fault>";

      return strSoapFault;
    }


    #endregion
  }
}
