/*
 * Carries one required contact record and any extension components, and maps them to and from a
 * BER SEQUENCE. Decode delegates the contact to AsnNetDatabaseContact and gathers the rest of the
 * sequence into extElem1. Encode writes extensions first and then the contact, and adds the outer
 * header only when explicitTagging is true. Print nests the contact output one level below this
 * object.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetAnonymousUserContactDataArgument : Asn1Type {
		public AsnNetDatabaseContact contactData;
		/// <summary>
		/// Holds whatever components come after contactData, so that they are carried through a
		/// re-encode unchanged.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminSetAnonymousUserContactDataArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetAnonymousUserContactDataArgument(AsnNetDatabaseContact contactData_) {
			contactData = contactData_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init() {
			contactData = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// Clears the fields so that a partly failed decode cannot leave earlier data behind.
			Init();
			// The contact is recognised by the universal constructed SEQUENCE tag (0, 32, 16) and
			// then decoded by its own type.
			if (lcxt.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
				contactData = new AsnNetDatabaseContact();
				contactData.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (! lcxt.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A second contact-shaped SEQUENCE here counts as a sequence-order error and is
				// not treated as an extension.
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
			// contactData must be non-null; it is written after the extensions so that the
			// reversed layout matches Decode.
			totalLength += contactData.Encode (buffer, true);
			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if ( contactData != null) 
				contactData.Print (_out, "contactData", _level + 1);
			if ( extElem1 != null) 
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
} // asn namespace
