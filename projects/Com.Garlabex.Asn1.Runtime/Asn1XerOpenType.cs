using System;

using System.Text;
using System.Xml;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary>  
	/// XER - Specific class for open type. This class differs from that in the 
	/// BER and PER open type in that it supports methods for encoding and decoding
	/// in XML (XER and XML) transfer syntaxes. 
	/// 
	/// Do not use this class in embedded applications. Use the Asn1OpenType class, instead.   
	/// </summary>
	/// <seealso cref="Asn1OpenType">
	/// </seealso>
	[Serializable]
	public class Asn1XerOpenType:Asn1OpenType
	{
		
		/// <summary> Constructor methods</summary>
		public Asn1XerOpenType():base()
		{
		}
		
		public Asn1XerOpenType(byte[] data):base(data)
		{
		}
		
		public Asn1XerOpenType(byte[] data, int offset, int nbytes):base(data, offset, nbytes)
		{
		}
		
		/// <summary>
		/// Only an XER buffer carries XML text, so only then does the captured value count as text
		/// rather than binary encoding.
		/// </summary>
		public Asn1XerOpenType(Asn1EncodeBuffer buffer):base(buffer)
		{
			if (buffer is Asn1XerEncodeBuffer)
				mTextEncoding = true;
		}
		
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Binary decoding replaces the value with BER bytes, so the text flag is cleared
			// before the base class runs.
			mTextEncoding = false;
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The BER path emits the value as binary, so it is not treated as XML text here.
			mTextEncoding = false;
			return base.Encode(buffer, explicitTagging);
		}
		
		override public void  Decode(Asn1PerDecodeBuffer buffer)
		{
			// PER decoding yields binary content, so the text flag is cleared first.
			mTextEncoding = false;
			base.Decode(buffer);
		}
		
		override public void  Encode(Asn1PerEncodeBuffer buffer)
		{
			// The PER path writes binary content, so the text flag is cleared before encoding.
			mTextEncoding = false;
			base.Encode(buffer);
		}

		/// <summary>  Encode as XER (XML) object adding an attribute.
		/// 
		/// </summary>
		/// <param name="buffer">Encoder buffer
		/// </param>
		/// <param name="elemName">Name of element to be inserted
		/// </param>
		/// <param name="attribute">Attribute name/value string to be inserted
		/// </param>
		override public void Encode(Asn1XerEncoder buffer, System.String elemName, System.String attribute)
		{
			// The value is copied verbatim as XML text between the tags, with no leading bytes
			// skipped.
			mTextEncoding = true;
			buffer.EncodeStartElement(elemName, attribute);
			buffer.Copy(mValue);
			buffer.EncodeEndElement(elemName);
			// Setting XEREND makes the next end tag indent as a closing tag after nested content.
			buffer.State = Asn1XerEncoder_Fields.XEREND;
		}
		
		/// <summary>  Encode as XER (XML) object.
		/// 
		/// </summary>
		/// <param name="buffer">Encoder buffer
		/// </param>
		/// <param name="elemName">Name of element to be inserted
		/// </param>
	    override public void Encode(Asn1XerEncoder buffer, System.String elemName)
		{
			mTextEncoding = true;
			buffer.EncodeStartElement(elemName);
			// Bytes below '0' are skipped first, so leading whitespace or control bytes before the
			// first tag are not copied; if all bytes are below '0' nothing is written.
			int x = 0;
			while (x < mValue.Length && mValue[x] < '0')
			{
				x++;
			}
			if (x < mValue.Length)
				buffer.Copy(mValue, x, mValue.Length - x);
			buffer.EncodeEndElement(elemName);
		}
		
		/// <summary>  Encode as XER (XML) object.
		/// 
		/// </summary>
		/// <param name="buffer">Encoder buffer
		/// </param>
  	    override public void Encode(Asn1XerEncoder buffer)
		{
			mTextEncoding = true;
			buffer.Indent();
			// Bytes below '0' are skipped, as in the element form; an all-skipped value writes
			// only the indentation.
			int x = 0;
			while (x < mValue.Length && mValue[x] < '0')
			{
				x++;
			}
			if (x < mValue.Length)
				buffer.Copy(mValue, x, mValue.Length - x);
		}
		
		/// <summary>  This method returns a SAX 2.0 handler object that can be passed to
		/// an XML parser to parse XML encoded data.  For example:<br/>
		/// 
		/// <code>
		/// Asn1XerOpenType handler = (Asn1XerOpenType)openTypeObject.getSaxHandler();
		/// XMLReader parser = XMLReaderFactory.createXMLReader();
		/// parser.setContentHandler (handler);
		/// parser.setErrorHandler (handler);
		/// parser.parse (new InputSource(inputFilename));
		/// </code>
		/// 
		/// <p>Notice that the Open Type returned by this method is passed
		/// as a handler to SAX parser. All events generated during the parsing 
		/// are handled by Open type class. Once the parser is done encoding method
		/// in Open type can be used to encode data for transmission across the network.</p>
		/// 
		/// </summary>
		/// <returns> Asn1XerSaxHandler object
		/// </returns>
		/// <seealso cref="Asn1XerSaxHandler">
		/// </seealso>
		virtual public Asn1XerSaxHandler GetSaxHandler()
		{
			// A SAX parse rebuilds the value as XML text, so the value is marked as text before
			// events arrive.
			mTextEncoding = true;
			if (mSaxHandler == null)
			{
				// One handler is created lazily and reused, so later calls share its buffer and
				// level count.
				mSaxHandler = new Asn1XerOpenType.SaxHandler(this);
			}
			return mSaxHandler;
		}		
		
		/// <summary>
		/// The handler holds a live encode buffer, so it is left out of serialization.
		/// </summary>
		[NonSerialized()]
		private Asn1XerSaxHandler mSaxHandler;
		
		
		// SaxHandler subclass
		
		public class SaxHandler:Asn1XerSaxHandler
		{
			private void  InitBlock(Asn1XerOpenType mParentClass)
			{
				this.mParentClass = mParentClass;
			}
			private Asn1XerOpenType mParentClass;
			internal Asn1XerEncodeBuffer mEncodeBuffer;
			
			/// <summary> Constructor</summary>
			internal SaxHandler(Asn1XerOpenType mParentClass)
			{
				InitBlock(mParentClass);
				// Events are rebuilt into a canonical buffer with no size increment.
				mEncodeBuffer = new Asn1XerEncodeBuffer(true, 0);
			}
			
			/// <summary>  SAX content handler method called by parser at start 
			/// of XML element.
			/// 
			/// </summary>
			/// <param name="qName">Qualified element name
			/// </param>
			override public void StartElement(System.String namespaceURI, System.String localName, System.String qName, XmlAttributes atts)
			{
				try
				{
					mEncodeBuffer.EncodeStartElement(qName);
				}
				catch (Asn1Exception se)
				{
					throw new System.Xml.XmlException(se.Message, se);
				}
				// mLevel counts open elements; the value is captured when it returns to zero.
				mLevel++;
			}
			
			/// <summary>  SAX content handler method to get content at start of element
			/// 
			/// </summary>
			/// <param name="ch">Character data
			/// </param>
			override public void Characters(char[] ch, int start, int length)
			{
				try
				{
					// Text content is re-encoded as element data; encoder errors are swallowed, so
					// bad text is dropped rather than stopping the parse.
					mEncodeBuffer.EncodeData(new System.String(ch, start, length));
				}
				catch (Asn1Exception ex)
				{
				}
			}
			
			/// <summary>  SAX content handler method to get content at end of element
			/// 
			/// </summary>
			/// <param name="qName">Qualified element name
			/// </param>
			override public void EndElement(System.String namespaceURI, System.String localName, System.String qName)
			{
				try
				{
					// Once the handler reports completion, further end events are ignored.
					if (!Complete)
					{
						/* If empty element, write it as a single empty-element tag. */
						if (!IsEmptyElement(qName))
						{
							mEncodeBuffer.EncodeEndElement(qName);
						}
						mCurrState = XEREND;
						// More end tags than start tags mean the events are out of balance, which
						// is reported as an XML error.
						if (--mLevel < 0)
						{
							throw new XmlException("XML state error", null);
						}
						if (mLevel == 0)
						{
							// Closing the outermost element stores a copy of the whole rebuilt
							// text as the open-type value.
							mParentClass.mValue = mEncodeBuffer.MsgCopy;
						}
					}
				}
				catch (Asn1Exception se)
				{
					throw new System.Xml.XmlException(se.Message, se);
				}
			}
			
			/// <summary>  Check for an empty element and turn its start tag into
			/// an empty-element tag if so. Note: this is a local function meant to
			/// be called only by the endElement() method.
			/// 
			/// </summary>
			bool IsEmptyElement(string qname)
			{
				byte[] msgBuf = mEncodeBuffer.Buffer;
				// n indexes the last byte written; a buffer of zero or one byte cannot hold a
				// start tag.
				int p, n = mEncodeBuffer.MsgLength - 1;

				/* Check to see if the buffer ends with the <tagname> start tag */
				if (n <= 0)
				{
					return false;
				}
				p = n;    /* point to last character in buffer */
				if (msgBuf[p] == '>')
				{
					--p;    /* point to character before last */
					while (p >= 0 && msgBuf[p] != '<') p--;
					p++;  /* point to first char of tag name */
					// The text between '<' and '>' must equal the name exactly, so a start tag
					// with attributes never matches.
					if (qname.Equals(new System.String (Asn1Util.ToCharArray(msgBuf), p, n - p)))
					{
						// The trailing '>' becomes '/', and a new '>' is appended: "<a>" becomes
						// "<a/>".
						msgBuf[n] = (byte)'/'; 
						mEncodeBuffer.Copy((byte)'>');
						return true;
					}
				}
				return false;
			}
		}
	}
}
