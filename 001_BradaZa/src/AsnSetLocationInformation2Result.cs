/*
 * Converts a BER SEQUENCE with no required components to and from this object, keeping whatever
 * elements it contains in extElem1. Decode runs Init, then reads components into a new Asn1OpenExt
 * only when content remains. Encode returns the extension length plus, under explicit tagging, the
 * SEQUENCE header.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetLocationInformation2Result : Asn1Type
	{
		public Asn1OpenExt extElem1;
		
		public AsnSetLocationInformation2Result()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
												bool explicitTagging,
												int implicitLength)
		{
			int total_len;
			Asn1BerDecodeContext context;
			IntHolder len = new IntHolder();

			if (explicitTagging)
				total_len = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else total_len = implicitLength;

			Init();
			context = new Asn1BerDecodeContext(buffer, total_len);

			// For empty content no Asn1OpenExt is created, so Print later shows just the braces.
			if (!context.Expired ())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			if (explicitTagging && total_len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
										bool explicitTagging)
		{
			int total_len = 0;
			int tmp_len;

			if (extElem1 != null)
			{
				tmp_len = extElem1.Encode(buffer, false);
				total_len += tmp_len;
			}

			// For example, no extension with explicit tagging returns only the header bytes;
			// without tagging the result is 0.
			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
			}
			return total_len;
		}

		public override void Print(TextWriter _out,
									  string _varName,
									  int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
