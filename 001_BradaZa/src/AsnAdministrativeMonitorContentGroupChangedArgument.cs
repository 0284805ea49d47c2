/*
 * Holds and BER-codes a SEQUENCE with one required AsnAdministrativeMonitorGroup as its root
 * component, followed by any unrecognised extension components. Decode matches the SEQUENCE header
 * when tagging is explicit, clears the fields, reads the group, and stores every later element in
 * extElem1. Encode runs in the opposite direction, from the extensions to the group and then the
 * header, and returns the total bytes written.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeMonitorContentGroupChangedArgument : Asn1Type {

		/// <summary>
		/// Must be non-null before Encode, which dereferences it directly.
		/// </summary>
		public AsnAdministrativeMonitorGroup adminMonitorGroupChanged;

		/// <summary>
		/// Null unless elements follow the group inside the SEQUENCE when decoding.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		
			/// <summary>
		/// Default constructor
		/// </summary>
		public AsnAdministrativeMonitorContentGroupChangedArgument() {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		public AsnAdministrativeMonitorContentGroupChangedArgument(
			AsnAdministrativeMonitorGroup adminMonitorGroupChanged_
			) {
			adminMonitorGroupChanged = adminMonitorGroupChanged_;

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		public void Init() {

			adminMonitorGroupChanged = null;

			extElem1 = null;

		}

		
		
		public override void  Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			
		int totalLength =	explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

		// Clearing first makes sure a failed or repeated decode never mixes old and new values.
		Init();

		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalLength);

		IntHolder lenHolder = new IntHolder();
		// Looks for the universal constructed SEQUENCE tag (class 0, form 32, number 16). If it is
		// not there, the required group is absent and decoding throws.
		if (context.MatchElemTag(
		0, 32, 
			16, lenHolder, false)) {

			adminMonitorGroupChanged = new AsnAdministrativeMonitorGroup();
			adminMonitorGroupChanged.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);


		// decode optional extension marker if present

		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// A SEQUENCE tag at this point would be a duplicate of the group, so it is reported as
			// a sequence order error.
			if (tag.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();

			// The loop runs until the context's length is used up, so all trailing elements become
			// part of one extension holder.
			while ( ! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}

		}
		else extElem1 = null;

		
		// When MatchTag returned -9999, the content ends with an end-of-contents marker, and that
		// marker is read here.
		if (explicitTagging && totalLength == -9999) { // read the end marker
			MatchTag(buffer, Asn1Tag.EOC);
		}
			
		}  // end of decode function

	
				
		
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			
		int totalLength = 0;
		int elemLength;



			// encode extension marker if present

			if (extElem1 != null) {
				// Writing the extensions before the group keeps them after the group in the final
				// byte order.
				elemLength = extElem1.Encode(buffer, false);
				totalLength += elemLength;
			}



		// encode component adminMonitorGroupChanged

		elemLength = adminMonitorGroupChanged.Encode
			(buffer, true);
		totalLength += elemLength;



		// For example, a 30-byte group with no extensions gets a header whose length is 30.
		if (explicitTagging ) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}


return totalLength;
		} // end of encode function

	
		public override void  Print
			(TextWriter _out, String _varName, int _level) {
			
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");

			if (adminMonitorGroupChanged != null) adminMonitorGroupChanged.Print
				(_out, "adminMonitorGroupChanged", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

				Indent(_out, _level);
				_out.WriteLine("}");

		}
	
	} // end of sequence type AsnAdministrativeMonitorContentGroupChangedArgument
} // end of namespace
