/*
 * Holds one record made of a required UTF-8 phone number plus any unknown extension elements, and
 * converts it to and from a BER SEQUENCE. Decode clears the fields, reads the phone number, then
 * keeps whatever remains in the sequence as extension components. Encode writes the same fields in
 * reverse order and then adds the SEQUENCE header. Print writes the fields that are set, with
 * indentation.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUserMonitorLine : Asn1Type {
		public Asn1UTF8String u8sPhoneNumber;
		public Asn1OpenExt extElem1;

		public AsnUserMonitorLine() {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

		public AsnUserMonitorLine(Asn1UTF8String u8sPhoneNumber_) {
            this.u8sPhoneNumber = u8sPhoneNumber_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnUserMonitorLine(string u8sPhoneNumber_) {
            this.u8sPhoneNumber = new Asn1UTF8String( u8sPhoneNumber_ );
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

		public void Init() {
			u8sPhoneNumber = null;
			extElem1 = null;
		}

		/// <summary>
		/// With explicitTagging the SEQUENCE tag is read from the buffer and its length is used;
		/// otherwise the caller supplies the content length in implicitLength.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
			    ? base.MatchTag(buffer, Asn1Tag.SEQUENCE)
			    : implicitLength;
			
			// Fields are reset first, so a reused instance keeps nothing from an earlier decode.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			
			IntHolder lenHolder = new IntHolder();
			bool decodedCache_ = false;
			
			
			// Matches the universal UTF8String tag 12; without it the sequence lacks its required
			// field.
			decodedCache_ = context.MatchElemTag((short)0,(short)0,12, lenHolder, false);
			if (decodedCache_) {
				u8sPhoneNumber = new Asn1UTF8String();
				u8sPhoneNumber.Decode(buffer, true, lenHolder.mValue); 

			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {
				// en[i]coding instructions allow extensibility
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String after the phone number is rejected as out of order instead
				// of being taken as an extension.
				if (tag.Equals((short)0,(short)0,12)) {
                    throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of the sequence is kept undecoded in
				// extElem1.
				while ( !context.Expired() ) {
					extElem1.DecodeComponent(buffer);
				}
			}

			// When the opening MatchTag returned -9999, a closing EOC tag must also be read here.
			if (explicitTagging && len == -9999) {
				base.MatchTag(buffer, Asn1Tag.EOC);
			}

		}
		/// <summary>
		/// Components are encoded last to first, so the extension comes before the phone number.
		/// The SEQUENCE header is counted in the result only when explicitTagging is set.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

			int encodedLength = 0;
			
			
			if (extElem1 != null) {
				int bytes = extElem1.Encode(buffer, false);
				encodedLength += bytes;
			}
			
			
			{
				// The phone number is required, so it must be set before Encode is called.
				int bytes = u8sPhoneNumber.Encode(buffer, true);
				encodedLength += bytes;
			}
			; // End of SEQUENCE encoding
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
			}
			
			return encodedLength;
		}
		
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sPhoneNumber != null) {
				u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	
}
