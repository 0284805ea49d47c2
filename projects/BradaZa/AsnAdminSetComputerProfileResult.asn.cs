/*
 * Holds a required boolean result flag and any extension components, converted to and from a BER
 * SEQUENCE. Decode reads the flag, rejects a second one, and gathers the remaining components into
 * extElem1 while the context still has bytes. Encode writes extensions and then the flag,
 * reversing the read order, and optionally wraps them in a SEQUENCE header. Print gives an
 * indented view of the set fields.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetComputerProfileResult : Asn1Type {
		public Asn1Boolean bSuccess;
		/// <summary>
		/// Null unless Decode found components after bSuccess or a caller supplied them.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminSetComputerProfileResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetComputerProfileResult(Asn1Boolean bSuccess_) {
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetComputerProfileResult(bool bSuccess_) {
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
			// Clears earlier state so that only freshly decoded fields are populated.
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
				// The same BOOLEAN tag again means a misplaced duplicate, which is reported as an
				// ordering error.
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
			if (extElem1 != null)
				totalLength += extElem1.Encode (buffer, false);
			// bSuccess must be non-null. Its length is added to the extensions' length before the
			// SEQUENCE header is sized.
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
