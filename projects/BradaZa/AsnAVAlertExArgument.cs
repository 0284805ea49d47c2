/*
 * Maps the AVAlertExArgument ASN.1 sequence onto fields and converts it to and from BER. Its
 * layout matches the alert argument above except that u8sBody is a UTF8String, so six UTF8String
 * components in a row are required, followed by an optional [0] u8sCaps. Decode clears the fields
 * with Init, reads the components in declaration order and gathers trailing unknown elements into
 * extElem1. Encode writes them back to front, and Print shows them as indented text.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary> Definition for Sequence AVAlertExArgument.</summary>
	[ComVisible(false)]
	public class AsnAVAlertExArgument : Asn1Type
	{
		/// <summary>Component 'u8sCallID' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sCallID;
		
		/// <summary>Component 'endpointIDTo' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String endpointIDTo;
		
		/// <summary>Component 'endpointIDFrom' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String endpointIDFrom;
		
		/// <summary>Component 'u8sUriTo' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sUriTo;
		
		/// <summary>Component 'u8sContentType' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sContentType;
		
		/// <summary>Component 'u8sBody' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sBody;
		
		/// <summary>Component 'u8sCaps' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sCaps;
		
		/// <summary>Component 'extElem1' of type "open type (unbound)", mapped to Java type "Open"</summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>Default constructor.</summary>
		public AsnAVAlertExArgument()
		{
            // Every component starts out null. As in the other constructors, the same key is
            // passed to SetKey.
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		
		/// <summary>Constructor which initializes components based on argument values.</summary>
		public AsnAVAlertExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_, Asn1UTF8String u8sCaps_)
		{
			// Keeps the caller's instances by reference; extElem1 stays null, so an encoded value
			// has no extension elements.
			this.u8sCallID = u8sCallID_;
			this.endpointIDTo = endpointIDTo_;
			this.endpointIDFrom = endpointIDFrom_;
			this.u8sUriTo = u8sUriTo_;
			this.u8sContentType = u8sContentType_;
			this.u8sBody = u8sBody_;
			this.u8sCaps = u8sCaps_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Without u8sCaps, Encode leaves the optional [0] element out of the output.
        /// </summary>
        public AsnAVAlertExArgument(
          Asn1UTF8String u8sCallID_,
          Asn1UTF8String endpointIDTo_,
          Asn1UTF8String endpointIDFrom_,
          Asn1UTF8String u8sUriTo_,
          Asn1UTF8String u8sContentType_,
          Asn1UTF8String u8sBody_)
        {
            u8sCallID = u8sCallID_;
            endpointIDTo = endpointIDTo_;
            endpointIDFrom = endpointIDFrom_;
            u8sUriTo = u8sUriTo_;
            u8sContentType = u8sContentType_;
            u8sBody = u8sBody_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Each string, body included, is wrapped in an Asn1UTF8String, so the body is text here
        /// rather than raw bytes.
        /// </summary>
        public AsnAVAlertExArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, string u8sUriTo_, string u8sContentType_, string u8sBody_, string u8sCaps_)
		{
            u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1UTF8String(u8sBody_);
            this.u8sCaps = new Asn1UTF8String(u8sCaps_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        /// <summary>
        /// The six-value string form leaves u8sCaps null, so it is omitted when encoding.
        /// </summary>
        public AsnAVAlertExArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, string u8sUriTo_, string u8sContentType_, string u8sBody_)
        {
            u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1UTF8String(u8sBody_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Decode calls this before reading so that no component from an earlier message is left
        /// behind when the instance is reused.
        /// </summary>
        public void Init()
		{
			u8sCallID = null;
			endpointIDTo = null;
			endpointIDFrom = null;
			u8sUriTo = null;
			u8sContentType = null;
			u8sBody = null;
			u8sCaps = null;
			extElem1 = null;
		}
		
		/// <summary> Decodes this type from the input message buffer.</summary>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Reads the SEQUENCE tag and its length when explicitly tagged, or uses the length the
			// caller passes after handling an implicit tag. The decode context stops element reads
			// at that length.
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			
			// All six required components carry universal tag 12 (UTF8String) and must appear in
			// this order. A mismatch at any position throws Asn1MissingRequiredException, and the
			// fields decoded so far stay set.
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				endpointIDTo = new Asn1UTF8String();
				endpointIDTo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				endpointIDFrom = new Asn1UTF8String();
				endpointIDFrom.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				u8sUriTo = new Asn1UTF8String();
				u8sUriTo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				u8sContentType = new Asn1UTF8String();
				u8sContentType.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Unlike the octet-string body of AVAlertArgument, this body is matched on tag 12, the
			// same as the five components before it.
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				u8sBody = new Asn1UTF8String();
				u8sBody.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

            // The optional u8sCaps uses the context tag [0] with its own length, so it is decoded
            // without its universal tag. If it is absent, the field remains null.
            if (context.MatchElemTag((short) 128, 0, 0, lenHolder, true))
			{
				u8sCaps = new Asn1UTF8String();
				u8sCaps.Decode(buffer, false, lenHolder.mValue);
			}

            // Leftover bytes in the sequence are treated as extensions. Only tag 12 and [0] count
            // as out of order here, because no component of this sequence uses tag 4.
            if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short) 0, 0, 12) || tag.Equals((short) 128, 0, 0))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				// Decodes element after element into extElem1 until the context's length is used
				// up.
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			
			// For the indefinite-length form, marked by -9999, the trailing end-of-contents tag is
			// consumed, but only when this method matched the outer tag itself.
			if (explicitTagging && (len == - 9999)) 
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		/// <summary> Encodes this type into an encoding buffer.</summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Encoding runs from the last component to the first, and the SEQUENCE header is added
			// once the content length is known, so the buffer fills from the back.
			int totalLen = 0, tmpLen;
			
			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLen += tmpLen;
			}
			
			if (u8sCaps != null)
			{
				// u8sCaps is written without its UTF8String tag and then wrapped in [0]. For
				// example, a 3-byte value gives 3 plus a tag byte and a one-byte length, so
				// totalLen grows by 5.
				tmpLen = u8sCaps.Encode(buffer, false);
				totalLen += tmpLen;
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.CNTX, (short) 0,  0, tmpLen);
			}
			// The required fields are used without null checks, so each must be set first; a null
			// one raises NullReferenceException.
			tmpLen = u8sBody.Encode(buffer, true);
			totalLen += tmpLen;
            tmpLen = u8sContentType.Encode(buffer, true);
            totalLen += tmpLen;
            tmpLen = u8sUriTo.Encode(buffer, true);
            totalLen += tmpLen;
            tmpLen = endpointIDFrom.Encode(buffer, true);
			totalLen += tmpLen;
			tmpLen = endpointIDTo.Encode(buffer, true);
			totalLen += tmpLen;
			tmpLen = u8sCallID.Encode(buffer, true);
			totalLen += tmpLen;
			
			if (explicitTagging)
			{
				// Only explicit tagging adds the SEQUENCE header to the returned length. Otherwise
				// the caller wraps the contents in its own tag.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		/// <summary> Prints this type to the specified output stream.</summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			// Prints the components that are set, one indent level below the variable name, and
			// skips null ones silently.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (u8sCallID != null)
				u8sCallID.Print(_out, "u8sCallID", _level + 1);
			
			if (endpointIDTo != null)
				endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
			
			if (endpointIDFrom != null)
				endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
			
			if (u8sUriTo != null)
				u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
			
			if (u8sContentType != null)
				u8sContentType.Print(_out, "u8sContentType", _level + 1);
			
			if (u8sBody != null)
				u8sBody.Print(_out, "u8sBody", _level + 1);
			
			if (u8sCaps != null)
				u8sCaps.Print(_out, "u8sCaps", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
