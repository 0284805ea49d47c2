/*
 * Converts a BER SEQUENCE of one required UTF8 token plus any extension elements, keyed with the
 * Transport runtime values. Decode requires the token as the first element and puts the remaining
 * components in extElem1, rejecting a repeat of the token's tag. Encode writes them back in
 * reverse order, and Print lists the non-null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRequestCERTokenResult : Asn1Type
	{
		public Asn1UTF8String u8sToken;
		public Asn1OpenExt extElem1;
		public AsnRequestCERTokenResult()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		
		public AsnRequestCERTokenResult(Asn1UTF8String u8sToken_)
		{
			this.u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnRequestCERTokenResult(System.String u8sToken_)
		{
			this.u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			u8sToken = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clearing first means a decode that throws partway leaves the fields null rather than
			// stale.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// The tag is checked through the context, which puts its length in lenHolder before
			// the token decodes itself.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!context.Expired())
			{
				Asn1Tag Tag1 = buffer.PeekTag();
				if (Tag1.Equals(0, 0, 12))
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
				extElem1 = null;
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0, encodedBytes;
			
			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}
			// The token is encoded after the extension. A null token makes this call throw, so the
			// token is required for encoding.
			encodedBytes = u8sToken.Encode(buffer, true);
			totalBytes += encodedBytes;
			if (explicitTagging)
			{
				// The header length covers the token and extension bytes summed above.
				totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sToken != null) u8sToken.Print(_out, "u8sToken", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // end class AsnRequestCERTokenResult
} // end namespace BradaZa
