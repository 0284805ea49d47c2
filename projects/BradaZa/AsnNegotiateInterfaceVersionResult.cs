/*
 * Carries a success flag and a UTF-8 server version string as a BER-coded ASN.1 SEQUENCE that may
 * hold extensions. Decode requires the BOOLEAN first and the UTF8String second, throws if either
 * is missing, and gathers anything after them into extElem1. Encode writes the extensions, then
 * the string, then the flag, because the content is built back to front under a SEQUENCE header.
 * Print shows whichever fields are set.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnNegotiateInterfaceVersionResult : Asn1Type
	{

		public Asn1Boolean bSuccess;
		public Asn1UTF8String u8sServerInterfaceVer;
		public Asn1OpenExt extElem1;

		public AsnNegotiateInterfaceVersionResult() 
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnNegotiateInterfaceVersionResult(Asn1Boolean bSuccess_, Asn1UTF8String u8sServerInterfaceVer_)
		{
			bSuccess = bSuccess_;
			u8sServerInterfaceVer = u8sServerInterfaceVer_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}			

		/// <summary>
		/// Wraps plain .NET values in their ASN.1 types so callers need not build them.
		/// </summary>
		public AsnNegotiateInterfaceVersionResult(bool bSuccess_, string u8sServerInterfaceVer_)
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			u8sServerInterfaceVer = new Asn1UTF8String(u8sServerInterfaceVer_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}			
		
		public void Init()
		{
			bSuccess = null;
			u8sServerInterfaceVer = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int		totLen;
			Asn1BerDecodeContext		context;
			IntHolder		elemLen = new IntHolder();

			totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Fields are cleared before reading so values from an earlier message don't survive in
			// this instance.
			Init();

			context = new Asn1BerDecodeContext(buffer, totLen);

			// 
			//  Decode field #0 (bSuccess)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 1, elemLen, false))
			{
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, elemLen.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// 
			//  Decode field #1 (u8sServerInterfaceVer)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false))
			{
				u8sServerInterfaceVer = new Asn1UTF8String();
				u8sServerInterfaceVer.Decode(buffer, true, elemLen.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// decode extension elements if any
			if (!context.Expired())
			{
				Asn1Tag		peekTag;

				// Either root tag, BOOLEAN (1) or UTF8String (12), appearing after both fields is
				// treated as a sequence-order error, not as an extension.
				peekTag = buffer.PeekTag();
				// 
				// Added check to see if first extension is in the same group
				// 
				if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 1) || 
					peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) 
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}
// If we are decoding the whole buffer, we will just exit and be fine
// If we are decoding a portion of a buffer, we need to read off 
//   the EOC at the end of the element that has the indefinite length.

			if (explicitTagging && (totLen == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int elemLen, totLen = 0;

			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totLen += elemLen;
			}

            elemLen = u8sServerInterfaceVer.Encode(buffer, true);
            totLen += elemLen;

            // bSuccess is encoded last so it lands first in the output. Both required fields are
            // used without null checks, so each must be set before Encode. Example: true with
            // version "1.0" gives 3 bytes for the BOOLEAN and 5 for the string, so totLen is 8,
            // and the SEQUENCE header adds 2 for a total of 10.
            elemLen = bSuccess.Encode(buffer, true);
            totLen += elemLen;

            if (explicitTagging) 
			{
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Null fields are skipped, so Print also works on a partly filled or freshly
			// constructed instance.
			if (bSuccess != null)
			{
				bSuccess.Print(_out, "bSuccess", _level + 1);
			}
			if (u8sServerInterfaceVer != null)
			{
				u8sServerInterfaceVer.Print(_out, "u8sServerInterfaceVer", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end AsnNegotiateInterfaceVersionResult class
}
