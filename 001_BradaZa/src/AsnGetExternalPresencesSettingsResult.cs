/*
 * Carries one required AsnMSTeamsSettings component plus an optional extension, and converts them
 * to and from BER. Decode takes the settings from the first SEQUENCE-tagged component, rejects
 * another SEQUENCE after it, and gathers the rest into extElem1. Encode writes the extension, the
 * settings and the optional header, back to front, and Print shows the set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetExternalPresencesSettingsResult : Asn1Type
	{

		public AsnMSTeamsSettings settings;
		public Asn1OpenExt extElem1;

		public AsnGetExternalPresencesSettingsResult() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnGetExternalPresencesSettingsResult(AsnMSTeamsSettings settings_) {
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			settings = null;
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

			// The settings must come under the universal constructed SEQUENCE tag; otherwise the
			// decode stops with Asn1MissingRequiredException.
			if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
			{
				settings = new AsnMSTeamsSettings();
				settings.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();

				// A second SEQUENCE tag counts as a repeated settings component and raises
				// Asn1SeqOrderException.
				if (tag.Equals((short)0, (short)32, 16))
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

			if (explicitTagging && implTaglen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// The settings field must be set before encoding, or NullReferenceException is thrown.
		/// totalLength counts the bytes this call added, which the outer header then describes.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int tmpLen;

			if (extElem1 != null)
			{
				tmpLen = extElem1.Encode(buffer, false);
				totalLength += tmpLen;
			}

			tmpLen = settings.Encode(buffer, true);
			totalLength += tmpLen;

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

			if (settings != null) settings.Print(_out, "settings", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
