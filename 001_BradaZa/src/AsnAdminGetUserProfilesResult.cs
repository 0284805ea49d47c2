/*
 * Holds and BER-codes a SEQUENCE whose one required component is a user profile list, followed by
 * any number of unknown extension components. Under explicit tagging, Decode matches the SEQUENCE
 * header. It then clears the fields through Init, reads the list, and gathers everything left
 * within the length into extElem1. Encode writes the same parts in the reverse order, adds the
 * header last, and returns the total byte count.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdminGetUserProfilesResult : Asn1Type {

		/// <summary>
		/// Required. Encode dereferences it without a null check, so it must be set before
		/// encoding.
		/// </summary>
		public AsnUserProfileList userProfiles;

		/// <summary>
		/// Collects the trailing components after userProfiles that the decoder does not recognise.
		/// It is null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		
			/// <summary>
		/// Default constructor
		/// </summary>
		public AsnAdminGetUserProfilesResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		public AsnAdminGetUserProfilesResult(
			AsnUserProfileList userProfiles_
			) {
			userProfiles = userProfiles_;

			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init() {

			userProfiles = null;

			extElem1 = null;

		}

		
		
		public override void  Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			
		int totalLength =	explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

		// Init clears both fields so that a reused object keeps nothing from an earlier decode.
		Init();

		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalLength);

		IntHolder lenHolder = new IntHolder();
		// Class 0, constructed form 32 and number 16 make up the universal SEQUENCE tag the list
		// arrives with. If that tag is absent, the required component is missing and decoding
		// stops with an exception.
		if (context.MatchElemTag(
		0, 32, 
			16, lenHolder, false)) {

			userProfiles = new AsnUserProfileList();
			userProfiles.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);


		// decode optional extension marker if present

		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// A second SEQUENCE here would repeat the root component rather than start an
			// extension, so it is rejected as out of order.
			if (tag.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();

			while ( ! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}

		}
		else extElem1 = null;

		
		// The -9999 length from MatchTag pairs with an end-of-contents marker, which has to be
		// consumed here.
		if (explicitTagging && totalLength == -9999) { // read the end marker
			MatchTag(buffer, Asn1Tag.EOC);
		}
			
		}  // end of decode function

	
				
		
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			
		int totalLength = 0;
		int elemLength;



			// encode extension marker if present

			if (extElem1 != null) {
				// Parts are written last first: extensions, then userProfiles, then the header
				// over their sum. For example, a 40-byte list plus 3 extension bytes gives a
				// header whose length is 43.
				elemLength = extElem1.Encode(buffer, false);
				totalLength += elemLength;
			}



		// encode component userProfiles

		elemLength = userProfiles.Encode
			(buffer, true);
		totalLength += elemLength;

		if (explicitTagging ) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}


return totalLength;
		} // end of encode function

	
		public override void  Print
			(TextWriter _out, String _varName, int _level) {
			
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");

			if (userProfiles != null) userProfiles.Print
				(_out, "userProfiles", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

				Indent(_out, _level);
				_out.WriteLine("}");

		}
	
	} // end of sequence type AsnAdminGetUserProfilesResult
} // end of namespace
