/*
 * Carries a BER SEQUENCE with no defined components, so its only content is the extension
 * components that arrive, kept in extElem1. Decode resets through Init and collects every
 * component up to the end of the content; Encode writes them back and then adds the SEQUENCE
 * header.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnExternalServiceProviderAuthenticationResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnExternalServiceProviderAuthenticationResult()
		{
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, length);
			IntHolder lenHolder = new IntHolder();
			// An empty SEQUENCE leaves extElem1 null, so a later Encode writes no content.
			if (asn1BerDecodeContext.Expired())
			{
				extElem1 = null;
			}
			else
			{
				extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			if (explicitTagging && length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			if (extElem1 != null)
			{
				int num2 = extElem1.Encode(buffer, explicitTagging: false);
				num += num2;
			}
			// For an empty result with explicit tagging this adds a one-byte SEQUENCE tag and a
			// zero length, so the method returns 2.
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
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
