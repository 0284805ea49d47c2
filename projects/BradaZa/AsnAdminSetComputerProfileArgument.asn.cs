/*
 * Carries one required computer profile and any extension components, translating them to and from
 * a BER SEQUENCE. Decode hands the profile bytes to AsnComputerProfile and collects anything after
 * it into extElem1. Encode writes in reverse order and adds the SEQUENCE header when
 * explicitTagging is set. Print writes a nested block containing the profile's own output.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetComputerProfileArgument : Asn1Type {
		public AsnComputerProfile computerProfile;
		/// <summary>
		/// Stores the components left after computerProfile, so that they are written back by
		/// Encode.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminSetComputerProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetComputerProfileArgument(AsnComputerProfile computerProfile_) {
			computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init() {
			computerProfile = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// Resets the fields before anything is matched.
			Init();
			// The profile must appear first with the universal constructed SEQUENCE tag; otherwise
			// a missing-required exception is thrown.
			if (lcxt.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
				computerProfile = new AsnComputerProfile();
				computerProfile.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (! lcxt.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Another SEQUENCE in this position would duplicate the profile, so it is rejected
				// rather than absorbed as an extension.
				if (tag.Equals((short)0, (short)32, 16))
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
			// computerProfile must be set; it is encoded after extElem1 to match the reversed
			// layout.
			totalLength += computerProfile.Encode (buffer, true);
			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if ( computerProfile != null) 
				computerProfile.Print (_out, "computerProfile", _level + 1);
			if ( extElem1 != null) 
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
} // asn namespace
