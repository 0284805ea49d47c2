using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary> Definition for Sequence AVCallAndConnectionID.</summary>
	[ComVisible(false)]
	public class AsnAVCallAndConnectionID : Asn1Type
	{
		/// <summary>Component 'u8sCallID' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sCallID;
		
		/// <summary>Component 'u8sEndpointID' of type "UTF8String", mapped to Java type "Asn1UTF8String"</summary>
		public Asn1UTF8String u8sEndpointID;
		
		/// <summary>Component 'extElem1' of type "open type (unbound)", mapped to Java type "Open"</summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>Default constructor.</summary>
		public AsnAVCallAndConnectionID()
		{
            // Every constructor calls SetKey with the same runtime key; a new constructor must do
            // so too.
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		
		/// <summary>Constructor which initializes components based on argument values.</summary>
		public AsnAVCallAndConnectionID(Asn1UTF8String u8sCallID_, Asn1UTF8String u8sEndpointID_)
		{
			this.u8sCallID = u8sCallID_;
			this.u8sEndpointID = u8sEndpointID_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Both strings are wrapped in new UTF8String objects; the Asn1UTF8String overload stores
        /// the given objects directly.
        /// </summary>
        public AsnAVCallAndConnectionID(string u8sCallID_, string u8sEndpointID_)
		{
            u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.u8sEndpointID = new Asn1UTF8String(u8sEndpointID_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Clears both IDs and the extension so a reused instance keeps nothing from a previous
        /// decode.
        /// </summary>
        public void Init()
		{
			u8sCallID = null;
			u8sEndpointID = null;
			extElem1 = null;
		}
		
		/// <summary> Decodes this type from the input message buffer.</summary>
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Reset before decoding, so extElem1 from an earlier message does not survive.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			
			// Both IDs are required UTF8Strings (tag 12) in this order; if either is absent,
			// Asn1MissingRequiredException is thrown.
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (context.MatchElemTag((short) 0, 0, 12, lenHolder, false))
			{
				u8sEndpointID = new Asn1UTF8String();
				u8sEndpointID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

            // Remaining content is extension data, unless it is another UTF8String, which would
            // mean the sequence is out of order.
            if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short) 0, 0, 12))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;
			
			// -9999 marks the indefinite-length form, whose end-of-contents marker must be
			// consumed here.
			if (explicitTagging && (len == - 9999)) 
				MatchTag(buffer, Asn1Tag.EOC);
		}
		
		/// <summary> Encodes this type into an encoding buffer.</summary>
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The encode buffer fills backwards, so the extension is written first, then the
			// endpoint ID, then the call ID, and the header last.
			int totalLen = 0, tmpLen;
			
			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLen += tmpLen;
			}
			// Both IDs must be non-null before Encode; they are dereferenced unchecked.
			tmpLen = u8sEndpointID.Encode(buffer, true);
			totalLen += tmpLen;
			tmpLen = u8sCallID.Encode(buffer, true);
			totalLen += tmpLen;
			
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		/// <summary> Prints this type to the specified output stream.</summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (u8sCallID != null)
				u8sCallID.Print(_out, "u8sCallID", _level + 1);
			
			if (u8sEndpointID != null)
				u8sEndpointID.Print(_out, "u8sEndpointID", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	}
}
