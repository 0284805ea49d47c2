/*
 * Maps a SEQUENCE whose only member is an optional nested parameters SEQUENCE to and from BER.
 * Decode fills optionalParams when it is present, and Encode writes it only when set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetServerBasedClientSettingsArgument : Asn1Type
	{
		public AsnOptionalParameters optionalParams;

		public AsnGetServerBasedClientSettingsArgument() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetServerBasedClientSettingsArgument(AsnOptionalParameters optionalParams_) {
			this.optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Clears optionalParams so a reused object decodes afresh.
		/// </summary>
		public void Init() {
			optionalParams = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			// The tag checked is a constructed SEQUENCE (class 0, form 0x20, number 16). If the
			// first element is anything else, optionalParams stays null and no error is raised.
			if (context.MatchElemTag (0, 0x20, 16, lenHolder, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, lenHolder.mValue);
			}

			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			// With optionalParams null the contents are empty. Explicit tagging then yields just
			// the SEQUENCE tag and a zero length.
			if (optionalParams != null) {
				elemLen = optionalParams.Encode (buffer, true);
				totalLen += elemLen;
			}

			if (explicitTagging == true) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

                public override void Print(System.IO.TextWriter _out, string _varName, int _level)
                {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
