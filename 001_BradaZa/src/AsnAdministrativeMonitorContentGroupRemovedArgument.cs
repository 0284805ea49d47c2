/*
 * Holds and BER-codes a SEQUENCE with one required AsnAdministrativeMonitorGroup, followed by any
 * unknown extension components. Decode matches the outer SEQUENCE header under explicit tagging,
 * resets the fields, insists on the group as the first element, and puts the remaining elements
 * into extElem1. Encode writes the extensions, the group, and then the header, in that order, and
 * returns the byte total.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdministrativeMonitorContentGroupRemovedArgument : Asn1Type {

		/// <summary>
		/// Required component. Encode uses it without a null check, so it must be assigned before
		/// encoding.
		/// </summary>
		public AsnAdministrativeMonitorGroup adminMonitorGroupRemoved;

		/// <summary>
		/// Stays null after decoding when nothing follows the group.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		
			/// <summary>
		/// Default constructor
		/// </summary>
		public AsnAdministrativeMonitorContentGroupRemovedArgument() {
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		
		public AsnAdministrativeMonitorContentGroupRemovedArgument(
			AsnAdministrativeMonitorGroup adminMonitorGroupRemoved_
			) {
			adminMonitorGroupRemoved = adminMonitorGroupRemoved_;

			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		
		public void Init() {

			adminMonitorGroupRemoved = null;

			extElem1 = null;

		}

		
		
		public override void  Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			
		int totalLength =	explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

		// Resetting here means a reused instance holds only what this decode reads.
		Init();

		Asn1BerDecodeContext context = 
			new Asn1BerDecodeContext (buffer, totalLength);

		IntHolder lenHolder = new IntHolder();
		// The universal constructed SEQUENCE tag (class 0, form 32, number 16) must come first.
		// Otherwise the group is missing and an exception is thrown.
		if (context.MatchElemTag(
		0, 32, 
			16, lenHolder, false)) {

			adminMonitorGroupRemoved = new AsnAdministrativeMonitorGroup();
			adminMonitorGroupRemoved.Decode
				(buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);


		// decode optional extension marker if present

		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// A SEQUENCE tag after the group would be a second root component, so it is treated as
			// an ordering error rather than an extension.
			if (tag.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();

			// Keeps reading until the content length is exhausted, so any number of trailing
			// elements end up in extElem1.
			while ( ! context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}

		}
		else extElem1 = null;

		
		// A -9999 length from MatchTag is paired with a closing end-of-contents marker, which is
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
				// Extensions come first in encoding so that they land after the group in the
				// output.
				elemLength = extElem1.Encode(buffer, false);
				totalLength += elemLength;
			}



		// encode component adminMonitorGroupRemoved

		elemLength = adminMonitorGroupRemoved.Encode
			(buffer, true);
		totalLength += elemLength;



		// The SEQUENCE header is written over the combined length of the group and the extensions.
		if (explicitTagging ) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}


return totalLength;
		} // end of encode function

	
		public override void  Print
			(TextWriter _out, String _varName, int _level) {
			
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");

			if (adminMonitorGroupRemoved != null) adminMonitorGroupRemoved.Print
				(_out, "adminMonitorGroupRemoved", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

				Indent(_out, _level);
				_out.WriteLine("}");

		}
	
	} // end of sequence type AsnAdministrativeMonitorContentGroupRemovedArgument
} // end of namespace
