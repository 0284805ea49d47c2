/*
 * Maps a BER SEQUENCE holding one required UTF8String, u8sFilterText, plus unknown trailing
 * components collected in extElem1. Decode resets the fields, insists on the string as the first
 * element, and treats anything after it as extension data, unless it is another UTF8String, which
 * is an ordering error. Encode writes the extensions, then the string, then the optional SEQUENCE
 * header, which is the reverse of the order Decode reads.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnMgmtGDPRFindContactsArgument:Asn1Type
	{
		public Asn1UTF8String u8sFilterText;
		
		public Asn1OpenExt extElem1;

		public AsnMgmtGDPRFindContactsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGDPRFindContactsArgument(Asn1UTF8String u8sFilterText_)
		{
			u8sFilterText = u8sFilterText_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGDPRFindContactsArgument(System.String u8sFilterText_)
		{
			u8sFilterText = new Asn1UTF8String(u8sFilterText_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init()
		{
			u8sFilterText = null;
			extElem1 = null;
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			// The fields are cleared before reading so that a previous decode's values cannot
			// survive into this one.
			Init();

			// The context bounds the reads to totalLen bytes; Expired() is true once they have all
			// been consumed.
			Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, totalLen);
		
			IntHolder elemLen = new IntHolder();
		
			// Decode field u8sFilterText
            if (bdc.MatchElemTag(0, 0, 12, elemLen, false))
			{
				// The universal UTF8String tag (class 0, primitive, number 12) must come first. An
				// empty or reordered sequence throws the missing-required exception.
				u8sFilterText = new Asn1UTF8String();
				u8sFilterText.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!bdc.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
                // A repeated filter string cannot be a valid extension, so it is rejected rather
                // than kept in extElem1.
                if (nextTag.Equals(0, 0, 12))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!bdc.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			
			// For -9999, the end-of-contents octets that close the sequence are still in the
			// buffer and are matched here.
			if (explicitTagging && totalLen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

        public override Int32 Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			Int32 totalEncodedLen = 0;
			Int32 encodedLen;

			if (extElem1 != null)
			{
				// Passing false adds no further tag around the stored extension components.
				encodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += encodedLen;
			}
			// Encoding requires u8sFilterText to be non-null; if it is null, this call throws a
			// NullReferenceException.
			encodedLen = u8sFilterText.Encode(buffer, true);
			totalEncodedLen += encodedLen;
			
			if (explicitTagging)
			{
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			
			return totalEncodedLen;
		}

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			
			if (u8sFilterText != null)
				u8sFilterText.Print(_out, "u8sFilterText", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
