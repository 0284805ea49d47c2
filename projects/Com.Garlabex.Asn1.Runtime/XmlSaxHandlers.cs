#if !NbcBralatro_Std
using System.Runtime.InteropServices;
#endif
namespace Com.Garlabex.Asn1.Runtime
{
   /// <summary>
   /// This interface receives notifications about the logical content
   /// of a parsed XML document.
   /// </summary>
   [ComVisible(false)]
   public interface XmlSaxContentHandler
   {
      void Characters(char[] ch, int start, int length);
      void EndDocument();
      void EndElement(string namespaceURI, string localName, string qName);
      void EndPrefixMapping(string prefix);
      void IgnorableWhitespace(char[] Ch, int Start, int Length);
      void ProcessingInstruction(string target, string data);
      void SetDocumentLocator(XmlSaxLocator locator);
      void SkippedEntity(string name);
      void StartDocument();
      void StartElement(string namespaceURI, string localName, string qName, XmlAttributes atts);
      void StartPrefixMapping(string prefix, string uri);
   }

   /// <summary>
   /// This interface resolves external entities of a parsed XML document.
   /// </summary>
   [ComVisible(false)]
   public interface XmlSaxEntityResolver
   {
      XmlSource ResolveEntity(string publicId, string systemId);
   }

   /// <summary>
   /// This interface receives errors and warnings reported by the XML parser.
   /// </summary>
   [ComVisible(false)]
   public interface XmlSaxErrorHandler
   {
      void Error(System.Xml.XmlException exception);
      void FatalError(System.Xml.XmlException exception);
      void Warning(System.Xml.XmlException exception);
   }

   /// <summary>
   /// This interface receives lexical events such as comments,
   /// CDATA sections, DTD declarations and entity boundaries.
   /// </summary>
   [ComVisible(false)]
   public interface XmlSaxLexicalHandler
   {
      void Comment(char[] ch, int start, int length);
      void EndCDATA();
      void EndDTD();
      void EndEntity(string name);
      void StartCDATA();
      void StartDTD(string name, string publicId, string systemId);
      void StartEntity(string name);
   }

   /// <summary>
   /// This interface reports the current position within a parsed XML document.
   /// </summary>
   [ComVisible(false)]
   public interface XmlSaxLocator
   {
      int GetColumnNumber();
      int GetLineNumber();
      string GetPublicId();
      string GetSystemId();
   }
}
