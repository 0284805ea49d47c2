/*
 * Holds a service type and a token as two UTF-8 strings and converts them to and from BER as a
 * SEQUENCE, keeping any unknown trailing components as an open extension. Decode clears the fields
 * through Init, reads the two strings in order and gathers whatever is left into extElem1. Encode
 * writes the same parts last to first and then puts the SEQUENCE header in front. Print shows the
 * fields that are set as a nested block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	
	public class AsnExternalServiceProviderAuthenticationArgument : Asn1Type
	{
		public Asn1UTF8String u8sServiceType;

		public Asn1UTF8String u8sToken;

		public Asn1OpenExt extElem1;

		public AsnExternalServiceProviderAuthenticationArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnExternalServiceProviderAuthenticationArgument(Asn1UTF8String u8sServiceType_, Asn1UTF8String u8sToken_)
		{
			u8sServiceType = u8sServiceType_;
			u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnExternalServiceProviderAuthenticationArgument(string u8sServiceType_, string u8sToken_)
		{
			u8sServiceType = new Asn1UTF8String(u8sServiceType_);
			u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			u8sServiceType = null;
			u8sToken = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and the length comes from it;
			// otherwise the caller has already read the tag and passes the length in.
			int length = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, length);
			IntHolder lenHolder = new IntHolder();
			// Both strings are required, in this order, each with the universal UTF8String tag; if
			// either is missing, Asn1MissingRequiredException is thrown.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sServiceType = new Asn1UTF8String();
				u8sServiceType.Decode(buffer, explicitTagging: true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer, explicitTagging: true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.Expired())
			{
				extElem1 = null;
			}
			else
			{
				Asn1Tag tag = buffer.PeekTag();
				// A further UTF8String after the two required ones is rejected as out of order
				// instead of being kept as an extension.
				if (tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			// A length of -9999 goes with content closed by an end-of-contents marker, which must
			// be consumed so the buffer ends up past this value.
			if (explicitTagging && length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			int num2;
			if (extElem1 != null)
			{
				num2 = extElem1.Encode(buffer, explicitTagging: false);
				num += num2;
			}
			// u8sToken and u8sServiceType must be non-null here. Example: "ab" and "xyz" take 4
			// and 5 bytes with their tags, 9 in all, and the SEQUENCE header brings the result to
			// 11.
			num2 = u8sToken.Encode(buffer, explicitTagging: true);
			num += num2;
			num2 = u8sServiceType.Encode(buffer, explicitTagging: true);
			num += num2;
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sServiceType != null)
			{
				u8sServiceType.Print(_out, "u8sServiceType", _level + 1);
			}
			if (u8sToken != null)
			{
				u8sToken.Print(_out, "u8sToken", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
