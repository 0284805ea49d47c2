/*
 * Maps the AVAlertArgument ASN.1 sequence onto fields and converts it to and from BER.
 * Constructors fill the six required components and, optionally, u8sCaps. Decode reads the
 * components in declaration order and collects any trailing unknown elements into extElem1. Encode
 * writes the components from last to first into the encode buffer, and Print writes the values as
 * indented text. Decode clears every field through Init before reading, so one instance can be
 * reused for several messages.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary> Definition for Sequence AVAlertArgument.</summary>
	[ComVisible(false)]
	public class AsnAVAlertArgument : Asn1Type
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
		
		/// <summary>Component 'u8sBody' of type "OCTET STRING", mapped to Java type "Asn1OctetString"</summary>
		public Asn1OctetString u8sBody;
		
		/// <summary>Component 'u8sCaps' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sCaps;
		
		/// <summary>Component 'extElem1' of type "open type (unbound)", mapped to Java type "Open"</summary>
		public Asn1OpenExt extElem1;

        /// <summary>Default constructor.</summary>
		public AsnAVAlertArgument()
		{
			// Leaves every component null, ready for Decode or for setting fields by hand before
			// Encode. Like every other constructor here, it passes the same key to SetKey.
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		
		/// <summary>Constructor which initializes components based on argument values.</summary>
		public AsnAVAlertArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, Asn1UTF8String u8sCaps_)
		{
			// Stores the caller's objects by reference, null included. extElem1 stays null, so a
			// new value carries no extension elements.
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
        /// This overload leaves u8sCaps null, so Encode omits the optional [0] element entirely
        /// rather than writing an empty one.
        /// </summary>
        public AsnAVAlertArgument(
		  Asn1UTF8String u8sCallID_,
		  Asn1UTF8String endpointIDTo_,
		  Asn1UTF8String endpointIDFrom_,
		  Asn1UTF8String u8sUriTo_, 
		  Asn1UTF8String u8sContentType_,
		  Asn1OctetString u8sBody_)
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
        /// Wraps each string in its own Asn1UTF8String and the byte array in an Asn1OctetString.
        /// The caller's values are not checked here.
        /// </summary>
        public AsnAVAlertArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_, string u8sCaps_)
		{
            u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            this.u8sCaps = new Asn1UTF8String(u8sCaps_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Same wrapping as the overload above, but u8sCaps is left null and is therefore not
        /// encoded.
        /// </summary>
        public AsnAVAlertArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_)
        {
            u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Resets all eight fields to null. Decode calls it first so that values from an earlier
        /// decode cannot survive into a new one, and an absent optional element reads back as null.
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
			// With explicit tagging, the SEQUENCE tag is read here and its length is used.
			// Otherwise the caller has already consumed an implicit tag and passes the length in.
			// The context then limits the element reads below to that length.
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			
			// Universal tag 12 is UTF8String. The first five components must arrive in exactly
			// this order, each with tag 12; the first one that does not match ends the decode with
			// Asn1MissingRequiredException.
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
			
			// Universal tag 4 is OCTET STRING, and only u8sBody uses it in this sequence.
			if (context.MatchElemTag((short) 0, 0, 4, lenHolder, false))
			{
				u8sBody = new Asn1OctetString();
				u8sBody.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// u8sCaps is optional and carries the context-specific tag [0] in place of the
			// UTF8String tag. It is therefore decoded with explicitTagging false and the length
			// taken from the [0] header, and it stays null when absent.
			if (context.MatchElemTag((short) 128, 0, 0, lenHolder, true))
			{
				u8sCaps = new Asn1UTF8String();
				u8sCaps.Decode(buffer, false, lenHolder.mValue);
			}

			// Any bytes still inside the sequence are extension elements. If the next tag equals a
			// known component tag, the element is repeated or out of order, so
			// Asn1SeqOrderException is thrown instead of treating it as an extension.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short) 0, 0, 12) || tag.Equals((short) 0, 0, 4) || tag.Equals((short) 128, 0, 0))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				// Each remaining element up to the end of the sequence length is appended to the
				// single extElem1 container.
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			
			// A length of -9999 is paired here with reading an end-of-contents tag, which
			// terminates BER's indefinite-length form. The tag is consumed only when this method
			// read the outer SEQUENCE tag itself.
			if (explicitTagging && (len == - 9999)) 
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		/// <summary> Encodes this type into an encoding buffer.</summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Components go in from last to first, and the SEQUENCE header goes in after them,
			// because its length is known only once the contents are written. The buffer is
			// therefore built back to front.
			int totalLen = 0, tmpLen;
			
			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLen += tmpLen;
			}
			
			if (u8sCaps != null)
			{
				// Example: for u8sCaps "ab", the untagged encode adds 2 content bytes. The [0] tag
				// byte and a one-byte length then add 2 more, so totalLen grows by 4.
				tmpLen = u8sCaps.Encode(buffer, false);
				totalLen += tmpLen;
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.CNTX, (short) 0,  0, tmpLen);
			}
			// The six required fields are encoded without null checks, so all of them must be set
			// before Encode is called. A null one throws NullReferenceException. Each writes its
			// own universal tag.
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
				// Explicit tagging prepends the SEQUENCE tag and length and counts them in the
				// returned total. With false, only the content length is returned, and the caller
				// supplies the outer tag.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		/// <summary> Prints this type to the specified output stream.</summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			// Writes the name and opening brace at _level and each non-null component one level
			// deeper, then closes the brace at _level. Null components, such as a missing u8sCaps
			// or extElem1, are skipped without a placeholder.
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
