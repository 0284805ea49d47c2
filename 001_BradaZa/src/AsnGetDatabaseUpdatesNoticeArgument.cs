/*
 * Holds a SEQUENCE with no fixed components, only an optional extension field, and converts it to
 * and from BER. Decode clears the field, then reads every remaining component into extElem1.
 * Encode writes that extension and, when asked, the SEQUENCE tag and length. Print shows the
 * object as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetDatabaseUpdatesNoticeArgument : Asn1Type
	{

		public Asn1OpenExt extElem1;

		public AsnGetDatabaseUpdatesNoticeArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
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

			// An empty body leaves extElem1 null, so Encode then writes only the header, or zero
			// bytes without explicit tagging.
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

			// An EOC tag is read after the contents only when this call matched the outer tag and
			// MatchTag returned -9999.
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
