using System.Xml;
namespace Com.Garlabex.Asn1.Runtime {
	/// <summary> This default handler is a do-nothing handler used to handle
	/// certain parsing situations where it is not necessary to provide
	/// special processing.
	/// </summary>
	public class XmlSaxDefaultHandler : XmlSaxContentHandler, XmlSaxErrorHandler, XmlSaxEntityResolver {

		/// <summary> Receive notification of character data inside an element.
		/// </summary>
		public virtual void Characters(char[] ch, int start, int length) {
		}

		/// <summary>
		/// Every callback is empty, so subclasses override only the events they need.
		/// </summary>
		public virtual void EndDocument() {
		}

		public virtual void EndElement(string ns, string localName, string qName) {
		}

		public virtual void EndPrefixMapping(string prefix) {
		}

		/// <summary> Receive notification of a recoverable parser error.
		/// </summary>
		public virtual void Error(XmlException exception) {
		}

		/// <summary> Receive notification of a non-recoverable parser error.
		/// </summary>
		public virtual void FatalError(XmlException exception) {
		}

		/// <summary> Receive notification of ignorable whitespace in element content.
		/// </summary>
		public virtual void IgnorableWhitespace(char[] chars, int start, int length) {
		}

		/// <summary> Receive notification of a processing instruction.
		/// </summary>
		public virtual void ProcessingInstruction(string target, string data) {
		}

		/// <summary> Resolve an external entity.
		/// </summary>
		public virtual XmlSource ResolveEntity(string publicId, string systemId) {
			// Returning null leaves entity resolution to the parser's own default behaviour, if it
			// has one.
			return null;
		}

		/// <summary> Receive an object for locating the origin of SAX document events.
		/// </summary>
		public virtual void SetDocumentLocator(XmlSaxLocator locator) {
		}

		public virtual void SkippedEntity(string name) {
		}

		public virtual void StartDocument() {
		}

		/// <summary>
		/// The attributes object is passed without being stored, so an override that wants to keep
		/// it should copy it with the copy constructor.
		/// </summary>
		public virtual void StartElement(string ns, string localName, string qName, XmlAttributes attributes) {
		}

		/// <summary>
		/// Error, FatalError and Warning are empty as well, so parse errors are ignored unless a
		/// subclass overrides them.
		/// </summary>
		public virtual void StartPrefixMapping(string prefix, string uri) {
		}

		/// <summary> Receive notification of a parser warning.
		/// </summary>
		public virtual void Warning(XmlException exception) {
		}
	}
}
