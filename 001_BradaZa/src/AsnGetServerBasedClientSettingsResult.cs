/*
 * Maps a reply SEQUENCE of an INTEGER result, a settings SEQUENCE and an optional parameters
 * SEQUENCE to and from BER. Decode reads them in that order, Encode writes them in reverse and
 * then adds the header, and Print lists the non-null ones. The type keeps no extension field.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetServerBasedClientSettingsResult : Asn1Type
	{
		public Asn1Integer iResult;
		public AsnServerBasedClientSettings clientSettings;
		public AsnOptionalParameters optionalParams;

		public AsnGetServerBasedClientSettingsResult() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetServerBasedClientSettingsResult(Asn1Integer iResult_, AsnServerBasedClientSettings clientSettings_, AsnOptionalParameters optionalParams_) {
			this.iResult = iResult_;
			this.clientSettings = clientSettings_;
			this.optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// The overloads without optionalParams leave it null, so Encode omits it.
		/// </summary>
		public AsnGetServerBasedClientSettingsResult(Asn1Integer iResult_, AsnServerBasedClientSettings clientSettings_) {
			this.iResult = iResult_;
			this.clientSettings = clientSettings_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// The long overloads wrap the number in a new Asn1Integer.
		/// </summary>
		public AsnGetServerBasedClientSettingsResult(long iResult_, AsnServerBasedClientSettings clientSettings_, AsnOptionalParameters optionalParams_) {
			this.iResult = new Asn1Integer (iResult_);
			this.clientSettings = clientSettings_;
			this.optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetServerBasedClientSettingsResult(long iResult_, AsnServerBasedClientSettings clientSettings_) {
			this.iResult = new Asn1Integer (iResult_);
			this.clientSettings = clientSettings_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			iResult = null;
			clientSettings = null;
			optionalParams = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			// iResult and clientSettings are required and throw Asn1MissingRequiredException when
			// absent.
			if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag (0, 0x20, 16, lenHolder, false)) {
				clientSettings = new AsnServerBasedClientSettings ();
				clientSettings.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// clientSettings and optionalParams both carry the SEQUENCE tag, so only position
			// separates them. The first SEQUENCE after the integer is taken as clientSettings, and
			// a second one, if present, as optionalParams.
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

			// Fields are written in reverse: optionalParams first when set, then clientSettings
			// and iResult, both of which must be non-null. totalLen then sizes the SEQUENCE
			// header. Example: 12 bytes of settings plus 3 bytes of integer give totalLen 15
			// before the header.
			if (optionalParams != null) {
				elemLen = optionalParams.Encode (buffer, true);
				totalLen += elemLen;
			}
			elemLen = clientSettings.Encode (buffer, true);
			totalLen += elemLen;
			elemLen = iResult.Encode (buffer, true);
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
			if (iResult != null) iResult.Print (_out, "iResult", _level + 1);
			if (clientSettings != null) clientSettings.Print (_out, "clientSettings", _level + 1);
			if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
