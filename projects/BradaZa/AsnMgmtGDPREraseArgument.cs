/*
 * Maps a BER SEQUENCE made of one required UTF8String field, u8sSIPAddress, followed by any number
 * of unknown extension components kept in extElem1. Decode clears both fields with Init, reads the
 * required string, refuses a second string where extensions would begin, and gathers everything
 * else up to the end of the sequence. Encode visits the parts in reverse order (extensions, then
 * the string, then the SEQUENCE header), which fits a buffer filled from its end.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	/// <summary> Definition for the type AsnMgmtGDPREraseArgument
	/// 
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtGDPREraseArgument:Asn1Type
	{
		public Asn1UTF8String u8sSIPAddress;
		
		public Asn1OpenExt extElem1;

		public AsnMgmtGDPREraseArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGDPREraseArgument(Asn1UTF8String u8sSIPAddress_)
		{
			u8sSIPAddress = u8sSIPAddress_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtGDPREraseArgument(System.String u8sSIPAddress_)
		{
			u8sSIPAddress = new Asn1UTF8String(u8sSIPAddress_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void  Init()
		{
			// Init resets both fields. Decode calls it first so that a reused instance keeps no
			// string or extensions from an earlier message.
			u8sSIPAddress = null;
			extElem1 = null;
		}

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{

			// With explicit tagging, the SEQUENCE tag is matched here and the content length is
			// read from the stream. Otherwise the caller has already consumed the tag and passes
			// the length in.
			int totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

			Init();

			Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, totalLen);
		
			IntHolder elemLen = new IntHolder();
		
			// Decode field u8sSIPAddress
            if (bdc.MatchElemTag(0, 0, 12, elemLen, false))
			{
				// Class 0, primitive form, number 12 is the universal UTF8String tag. If it is
				// absent, for example in an empty sequence, the required-field exception below is
				// thrown.
				u8sSIPAddress = new Asn1UTF8String();
				u8sSIPAddress.Decode(buffer, true, elemLen.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!bdc.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
                // A second UTF8String here would be a repeated root field, so it is rejected as
                // out of order instead of being absorbed as an extension.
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
			
			// A length of -9999 is the case in which the closing end-of-contents octets must also
			// be consumed. It can only arise when this method matched the outer tag itself.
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
				encodedLen = extElem1.Encode(buffer, false);
				totalEncodedLen += encodedLen;
			}
			// u8sSIPAddress must be set before encoding; if it is null, this call throws a
			// NullReferenceException.
			encodedLen = u8sSIPAddress.Encode(buffer, true);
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
			
			if (u8sSIPAddress != null)
				u8sSIPAddress.Print(_out, "u8sSIPAddress", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
