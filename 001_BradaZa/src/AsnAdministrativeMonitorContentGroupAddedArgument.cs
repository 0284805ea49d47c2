/*
 * Holds and BER-codes a SEQUENCE that carries one required AsnAdministrativeMonitorGroup, followed
 * by any unknown extension components. Under explicit tagging, Decode checks the SEQUENCE header.
 * It then resets the fields, requires the group as the first element, and collects the rest into
 * extElem1. Encode writes the extensions, then the group, then the header, and returns the total
 * length.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeMonitorContentGroupAddedArgument : Asn1Type {

		/// <summary>
		/// Required. Encode calls it without a null check, so it has to be set first.
		/// </summary>
		public AsnAdministrativeMonitorGroup adminMonitorGroupAdded;

		public Asn1OpenExt extElem1;
		
		
			/// <summary>
		/// Default constructor
		/// </summary>
		public AsnAdministrativeMonitorContentGroupAddedArgument() {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		public AsnAdministrativeMonitorContentGroupAddedArgument(
			AsnAdministrativeMonitorGroup adminMonitorGroupAdded_
			) {
			adminMonitorGroupAdded = adminMonitorGroupAdded_;

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		public void Init() {

			adminMonitorGroupAdded = null;

			extElem1 = null;

		}

		
		
		public override void  Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			
		int totalLength =	explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

		// The fields are reset before reading so that a reused object keeps no group or extensions
		// from an earlier decode.
		Init();

		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalLength);

		IntHolder lenHolder = new IntHolder();
		// Class 0, constructed 32 and number 16 make up the universal SEQUENCE tag. Without it the
		// group is missing, and an exception ends decoding.
		if (context.MatchElemTag(
		0, 32, 
			16, lenHolder, false)) {

			adminMonitorGroupAdded = new AsnAdministrativeMonitorGroup();
			adminMonitorGroupAdded.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);


		// decode optional extension marker if present

		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// Another SEQUENCE after the group would repeat the root component, so it counts as an
			// ordering error rather than an extension.
			if (tag.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();

			// Every element left before the end of the content length is kept as an opaque
			// extension component.
			while ( ! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}

		}
		else extElem1 = null;

		
		// The -9999 length from MatchTag pairs with an end-of-contents marker, which has to be
		// read so the buffer is left past this value.
		if (explicitTagging && totalLength == -9999) { // read the end marker
			MatchTag(buffer, Asn1Tag.EOC);
		}
			
		}  // end of decode function

	
				
		
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			
		int totalLength = 0;
		int elemLength;



			// encode extension marker if present

			if (extElem1 != null) {
				elemLength = extElem1.Encode(buffer, false);
				totalLength += elemLength;
			}



		// encode component adminMonitorGroupAdded

		elemLength = adminMonitorGroupAdded.Encode
			(buffer, true);
		totalLength += elemLength;



		// The header length covers the extensions and the group together, because totalLength
		// already holds both.
		if (explicitTagging ) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}


return totalLength;
		} // end of encode function

	
		public override void  Print
			(TextWriter _out, String _varName, int _level) {
			
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");

			if (adminMonitorGroupAdded != null) adminMonitorGroupAdded.Print
				(_out, "adminMonitorGroupAdded", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

				Indent(_out, _level);
				_out.WriteLine("}");

		}
	
	} // end of sequence type AsnAdministrativeMonitorContentGroupAddedArgument
} // end of namespace
