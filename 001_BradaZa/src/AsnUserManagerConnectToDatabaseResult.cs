/*
 * Converts a result record to and from BER: one required INTEGER followed by any number of
 * extension components. Decode throws when the INTEGER is missing or when a further INTEGER tag
 * follows it, and otherwise stores every leftover component in extElem1. Encode emits the
 * extension first and iResult second, then wraps both in a SEQUENCE header if tagging is explicit.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserManagerConnectToDatabaseResult : Asn1Type {
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;
		public AsnUserManagerConnectToDatabaseResult() {
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerConnectToDatabaseResult(Asn1Integer iResult_) {
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerConnectToDatabaseResult(long iResult_) {
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public void Init() {
			iResult = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resets iResult and extElem1, so reusing an instance for a second decode keeps
			// nothing from the first.
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			if (ctx.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A repeated INTEGER tag stops decoding with a sequence-order error.
				if (nextTag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// An end-of-contents tag is expected only when tagging is explicit and seqLen is
			// -9999.
			if (explicitTagging && (seqLen == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int len;
			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			// iResult must be non-null here or the call throws. The returned length covers the
			// extension, the INTEGER and, under explicit tagging, the header.
			len = iResult.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null)  iResult.Print(_out, "iResult", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
