/*
 * Converts an argument with no defined components to and from BER: the SEQUENCE body is empty or
 * holds only extension elements. Decode collects those into extElem1, and Encode writes them back
 * before adding the SEQUENCE header. An empty body leaves extElem1 null. A null extElem1 encodes
 * as the header alone, or as zero bytes when explicitTagging is false.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using ValueList = System.Collections.ArrayList;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnJournalGetSettingsArgument : Asn1Type
	{
		public AsnJournalGetSettingsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			var ctx = new Asn1BerDecodeContext(buffer, len);
			var elmtlen1 = new IntHolder();

			if (!ctx.Expired())
			{
				extElem1 = new Asn1OpenExt();

				// Each remaining element is appended, whatever its tag, until the context reports
				// the contents used up; no order check is needed because there is no known
				// component to repeat.
				while (!ctx.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlen = 0;
			int size;

			if (extElem1 != null)
			{
				size = extElem1.Encode(buffer, false);
				totlen += size;
			}

			if (explicitTagging)
			{
				totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
			}

			return totlen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level); _out.WriteLine("}");
		}

		public Asn1OpenExt extElem1;
	}
}
