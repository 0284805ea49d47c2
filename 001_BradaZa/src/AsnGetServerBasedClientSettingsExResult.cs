/*
 * Maps a reply SEQUENCE holding one required nested settings SEQUENCE, plus any trailing unknown
 * elements, to and from BER. Decode resets the fields, reads clientSettings or throws, then
 * collects leftovers into extElem1. Encode writes extElem1 first, then clientSettings, then the
 * header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetServerBasedClientSettingsExResult : Asn1Type
	{
		public AsnServerBasedClientSettingsEx clientSettings;
		public Asn1OpenExt extElem1;

		public AsnGetServerBasedClientSettingsExResult() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetServerBasedClientSettingsExResult(AsnServerBasedClientSettingsEx clientSettings_) {
			this.clientSettings = clientSettings_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			clientSettings = null;
			extElem1 = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			// Tag class 0, form 0x20, number 16 is a constructed SEQUENCE. The nested type decodes
			// its own contents using the length placed in lenHolder.
			if (context.MatchElemTag (0, 0x20, 16, lenHolder, false)) {
				clientSettings = new AsnServerBasedClientSettingsEx ();
				clientSettings.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.Expired () == false) {
				Asn1Tag tag = buffer.PeekTag ();
				// A second SEQUENCE after clientSettings is treated as a misplaced root field and
				// raises Asn1SeqOrderException. As a result, extension data may not begin with a
				// SEQUENCE.
				if (tag.Equals (0, 0x20, 16)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			} else
				extElem1 = null;

			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
            }
			// clientSettings must be set before encoding. The one-argument constructor or a
			// successful Decode sets it; the default constructor does not.
			elemLen = clientSettings.Encode (buffer, true);
			totalLen += elemLen;

			if (explicitTagging == true) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

                public override void Print(System.IO.TextWriter _out, string _varName, int _level)
                {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (clientSettings != null) clientSettings.Print (_out, "clientSettings", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
