/*
 * Holds a SEQUENCE with no fixed components, only an optional extension, and converts it to and
 * from BER. Decode resets the object and then keeps every component it finds in extElem1. Encode
 * writes the extension if present and the header when tagging is explicit, and Print shows the
 * object as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetExternalPresencesSettingsArgument : Asn1Type
	{

		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesSettingsArgument() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTaglen = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, implTaglen);
			IntHolder lenHolder = new IntHolder();

			// Any content at all is taken as extension, since there is no component tag to check
			// for order; an empty body leaves extElem1 null.
			if (!context.Expired())
			{
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && implTaglen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int tmpLen;

			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLength += tmpLen;
			}

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength
					(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
