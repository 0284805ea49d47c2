/*
 * Converts a BER SEQUENCE with one required constructed element, an AsnMSTeamsSettings value, to
 * and from public fields, holding any trailing elements in extElem1. Decode clears the fields via
 * Init, throws when the settings element is missing, and reads the rest as open-extension
 * components. Encode writes the extension, then the settings, then the SEQUENCE header under
 * explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetExternalPresencesSettingsArgument : Asn1Type
	{
		public AsnMSTeamsSettings settings;
		public Asn1OpenExt extElem1;
		
		public AsnSetExternalPresencesSettingsArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnSetExternalPresencesSettingsArgument(AsnMSTeamsSettings settings_)
		{
			this.settings = settings_;
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			settings = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
												bool explicitTagging,
												int implicitLength)
		{
			int total_len;
			Asn1BerDecodeContext context;
			Asn1Tag tag;
			IntHolder len = new IntHolder();

			if (explicitTagging)
				total_len = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else total_len = implicitLength;

			Init();
			context = new Asn1BerDecodeContext(buffer, total_len);

			if (context.MatchElemTag (0, 32, 16, len, false))
			{
				settings = new AsnMSTeamsSettings();
				settings.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired ())
			{
				tag = buffer.PeekTag();
				// A second constructed SEQUENCE after settings counts as out of order and is
				// rejected.
				if (tag.Equals(0, 32, 16)				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// A -9999 length from the explicit tag ends with an end-of-contents tag, which is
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

			// settings must be set before encoding; a null value throws NullReferenceException.
			tmp_len = settings.Encode(buffer, true);
			total_len += tmp_len;

			if (explicitTagging)
			{
				// For example, a 20-byte settings value and no extension give 20, plus the header
				// bytes returned here.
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

			if (settings != null) settings.Print(_out, "settings", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
