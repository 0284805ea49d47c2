/*
 * Holds one required boolean outcome plus any unrecognised trailing components, and converts them
 * to and from BER as a single SEQUENCE. Decode reads the boolean first and then collects whatever
 * is left in the sequence into extElem1. Encode writes the same parts in reverse order and adds
 * the SEQUENCE header only when explicit tagging is asked for. Print shows the fields that are set
 * as an indented block.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminRemoveUserProfileResult : Asn1Type {
		public Asn1Boolean bSuccess;
		/// <summary>
		/// Receives every component found after bSuccess during Decode; Encode writes it back out
		/// whenever it is non-null.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminRemoveUserProfileResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminRemoveUserProfileResult(Asn1Boolean bSuccess_) {
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminRemoveUserProfileResult(bool bSuccess_) {
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init() {
			bSuccess = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// Resets both fields so that a reused instance keeps nothing from an earlier decode.
			Init();
			if (lcxt.MatchElemTag ((short)0, (short)0, 1, lenHolder, false)) {
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (! lcxt.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A second BOOLEAN at this point is rejected as out of order instead of being
				// taken in as an extension.
				if (tag.Equals((short)0, (short)0, 1))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt ();
				do {
					extElem1.DecodeComponent (buffer);
				} while(! lcxt.Expired());
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (totalLength == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			// Parts go in last-first, the reverse of Decode's read order, so their summed length
			// is known before the header. bSuccess must be set, since it is encoded without a null
			// check.
			if (extElem1 != null)
				totalLength += extElem1.Encode (buffer, false);
			totalLength += bSuccess.Encode (buffer, true);
			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if ( bSuccess != null) 
				bSuccess.Print (_out, "bSuccess", _level + 1);
			if ( extElem1 != null) 
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
} // asn namespace
