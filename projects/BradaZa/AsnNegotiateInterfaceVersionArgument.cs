/*
 * Holds a minimum and a maximum UTF-8 version string as a BER-coded, extensible ASN.1 SEQUENCE,
 * and converts it to and from bytes. Decode reads the two strings in order, both required, then
 * gathers any trailing elements into extElem1. Encode writes the same content back with the fields
 * in reverse order. Print dumps the set fields as an indented tree, and Decode calls Init first so
 * a reused instance keeps nothing from an earlier message.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnNegotiateInterfaceVersionArgument : Asn1Type
	{

		public Asn1UTF8String u8sMinInterfaceVer;
		public Asn1UTF8String u8sMaxInterfaceVer;
		public Asn1OpenExt extElem1;

		public AsnNegotiateInterfaceVersionArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnNegotiateInterfaceVersionArgument(Asn1UTF8String u8sMinInterfaceVer_, Asn1UTF8String u8sMaxInterfaceVer_)
		{
			u8sMinInterfaceVer = u8sMinInterfaceVer_;
			u8sMaxInterfaceVer = u8sMaxInterfaceVer_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}			

		public AsnNegotiateInterfaceVersionArgument(string u8sMinInterfaceVer_, string u8sMaxInterfaceVer_)
		{
			u8sMinInterfaceVer = new Asn1UTF8String(u8sMinInterfaceVer_);
			u8sMaxInterfaceVer = new Asn1UTF8String(u8sMaxInterfaceVer_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}			
		
		public void Init()
		{
			u8sMinInterfaceVer = null;
			u8sMaxInterfaceVer = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int		totLen;
			Asn1BerDecodeContext		context;
			IntHolder		elemLen = new IntHolder();

			// With explicit tagging, the outer SEQUENCE tag is matched here and its length read.
			// Otherwise the caller has already consumed the tag and passes the length in.
			totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			context = new Asn1BerDecodeContext(buffer, totLen);

			// 
			//  Decode field #0 (u8sMinInterfaceVer)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false))
			{
				u8sMinInterfaceVer = new Asn1UTF8String();
				u8sMinInterfaceVer.Decode(buffer, true, elemLen.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// 
			//  Decode field #1 (u8sMaxInterfaceVer)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false))
			{
				u8sMaxInterfaceVer = new Asn1UTF8String();
				u8sMaxInterfaceVer.Decode(buffer, true, elemLen.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// decode extension elements if any
			if (!context.Expired())
			{
				Asn1Tag		peekTag;

				// A UTF8String tag here means a third root-type string arrived where only
				// extensions may follow. It is rejected as out of order instead of being taken as
				// an extension.
				peekTag = buffer.PeekTag();
				// 
				// Added check to see if first extension is in the same group
				// 
				if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) 
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// Every remaining element up to the end of the SEQUENCE is collected, unparsed,
				// into the single open extension holder.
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

            // Fields go in reverse of decode order, max before min, and the SEQUENCE header is
            // added last once totLen is known, so the buffer is built from the back. Both strings
            // are used without a null check and must be set. Example: min "1.0" and max "2.0" each
            // take 5 bytes (tag, length 3, three bytes), so totLen is 10, and the header adds 2
            // for a total of 12.
            elemLen = u8sMaxInterfaceVer.Encode(buffer, true);
            totLen += elemLen;

            elemLen = u8sMinInterfaceVer.Encode(buffer, true);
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
			if (u8sMinInterfaceVer != null)
			{
				u8sMinInterfaceVer.Print(_out, "u8sMinInterfaceVer", _level + 1);
			}
			if (u8sMaxInterfaceVer != null)
			{
				u8sMaxInterfaceVer.Print(_out, "u8sMaxInterfaceVer", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end AsnNegotiateInterfaceVersionArgument class
}
