/*
 * Maps a BER SEQUENCE of two INTEGERs, iResult and iEnabled, and two UTF8Strings, a client ID and
 * a client secret, followed by an open extension. All four root fields are required: Decode throws
 * Asn1MissingRequiredException when any is absent, then gathers leftover elements into extElem1.
 * Encode writes the fields in reverse order, and Print lists the non-null ones indented one level
 * deeper.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
	public class AsnGetGoogleIntegrationSettingsResult : Asn1Type {
		public Asn1Integer iResult;
		public Asn1Integer iEnabled;
		public Asn1UTF8String u8sClientID;
		public Asn1UTF8String u8sClientSecret;
		public Asn1OpenExt extElem1;
		/// <summary>
		/// The parameterless constructor leaves every field null for Decode to fill. The other two
		/// set all four root fields, so an instance they build can be encoded directly.
		/// </summary>
		public AsnGetGoogleIntegrationSettingsResult() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnGetGoogleIntegrationSettingsResult(Asn1Integer iResult_,Asn1Integer iEnabled_,Asn1UTF8String u8sClientID_,Asn1UTF8String u8sClientSecret_) {
			this.iResult = iResult_;
			this.iEnabled = iEnabled_;
			this.u8sClientID = u8sClientID_;
			this.u8sClientSecret = u8sClientSecret_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnGetGoogleIntegrationSettingsResult(long iResult_,long iEnabled_,string u8sClientID_,string u8sClientSecret_) {
			this.iResult = new Asn1Integer(iResult_);
			this.iEnabled = new Asn1Integer(iEnabled_);
			this.u8sClientID = new Asn1UTF8String(u8sClientID_);
			this.u8sClientSecret = new Asn1UTF8String(u8sClientSecret_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Decode runs this before reading, so fields from a previous decode never survive a failed
		/// or shorter one.
		/// </summary>
		public void Init() {
			iResult = null;
			iEnabled = null;
			u8sClientID = null;
			u8sClientSecret = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
			int totalDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context;
			context = new Asn1BerDecodeContext(buffer, totalDecoded);
			IntHolder lenHolder = new IntHolder();
			// The two INTEGERs share universal tag 2 and the two strings share tag 12, so only
			// position tells them apart. The first INTEGER read becomes iResult and the second
			// iEnabled; likewise the client ID comes before the secret.
			if (context.MatchElemTag(0,0,2,lenHolder,false)) {
				iResult = new Asn1Integer();
				iResult.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0,0,2,lenHolder,false)) {
				iEnabled = new Asn1Integer();
				iEnabled.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sClientID = new Asn1UTF8String();
				u8sClientID.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sClientSecret = new Asn1UTF8String();
				u8sClientSecret.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// A leftover element carrying an INTEGER or UTF8String tag is taken as a root field
			// out of place and raises Asn1SeqOrderException. Any other tag starts the extension,
			// which absorbs all remaining elements.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if ( tag.Equals(0x00,0x00,2) ||
					 tag.Equals(0x00,0x00,12) ||
					 tag.Equals(0x00,0x00,12) ||
					 tag.Equals(0x00,0x00,12) ) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalDecoded == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		/// <summary>
		/// Writes the extension, secret, client ID, iEnabled, then iResult, the reverse of wire
		/// order, because each later write lands in front of the earlier ones. All four root fields
		/// must be non-null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int totalEncoded = 0;
			int encodedLength;
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer,false);
				totalEncoded += encodedLength;
			}
			encodedLength = u8sClientSecret.Encode(buffer,true);
			totalEncoded += encodedLength;
			encodedLength = u8sClientID.Encode(buffer,true);
			totalEncoded += encodedLength;
			encodedLength = iEnabled.Encode(buffer,true);
			totalEncoded += encodedLength;
			encodedLength = iResult.Encode(buffer,true);
			totalEncoded += encodedLength;
			if (explicitTagging) {
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncoded);
			}
			return totalEncoded;
		}
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out,_level);
			_out.WriteLine(_varName + " {");
			if (iResult != null) iResult.Print(_out, "iResult", _level+1);
			if (iEnabled != null) iEnabled.Print(_out, "iEnabled", _level+1);
			if (u8sClientID != null) u8sClientID.Print(_out, "u8sClientID", _level+1);
			if (u8sClientSecret != null) u8sClientSecret.Print(_out, "u8sClientSecret", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out,_level);
			_out.WriteLine("}");
		}
	}
}
