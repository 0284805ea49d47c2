/*
 * Converts a result record with one required integer code, followed by optional extension
 * components, to and from BER. Decode requires the INTEGER first, rejects a second INTEGER tag as
 * out of order, and gathers any further components into extElem1. Encode writes the extension
 * before the code, the reverse of the reading order, and adds the SEQUENCE header only under
 * explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserManagerCRUDResult : Asn1Type {
		public Asn1Integer iResultCode;
		public Asn1OpenExt extElem1;
		public AsnUserManagerCRUDResult() {
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerCRUDResult(Asn1Integer iResultCode_) {
			iResultCode = iResultCode_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerCRUDResult(long iResultCode_) {
			iResultCode = new Asn1Integer(iResultCode_);
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public void Init() {
			iResultCode = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears both fields first, so a missing code leaves the object empty when the
			// exception is thrown.
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			if (ctx.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iResultCode = new Asn1Integer ();
				iResultCode.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A second INTEGER after the code counts as a sequence-order error and is not
				// taken in as extension data.
				if (nextTag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// The end-of-contents tag is consumed only for explicit tagging when seqLen is -9999.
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
			// iResultCode must be set, or this call throws. With no extension, totalLen is the
			// encoded size of the INTEGER alone, plus the header size when tagging is explicit.
			len = iResultCode.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResultCode != null)  iResultCode.Print(_out, "iResultCode", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
