/*
 * Converts a BER SEQUENCE with no required components to and from this object, storing any content
 * it carries in extElem1 as open-extension components. Decode leaves extElem1 null for empty
 * content. Encode then writes only the SEQUENCE header under explicit tagging, or nothing at all
 * without it.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetExternalPresencesSettingsResult : Asn1Type
	{
		public Asn1OpenExt extElem1;
		
		public AsnSetExternalPresencesSettingsResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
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

			// Empty content, such as a zero length, skips creating the extension, so extElem1
			// stays null.
			if (!context.Expired ())
			{
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// A -9999 length from the explicit tag ends in an end-of-contents tag, which is
			// consumed here.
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
