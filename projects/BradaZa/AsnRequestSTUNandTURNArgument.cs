/*
 * Carries an ASN.1 SEQUENCE whose only content is an open extension list, so any elements it holds
 * are kept unparsed. Decode fills extElem1 from the wire, Encode writes it back with an optional
 * SEQUENCE header, and Print shows it as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnRequestSTUNandTURNArgument : Asn1Type {

		public Asn1OpenExt	extElem1;

		public AsnRequestSTUNandTURNArgument()
		{
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLengthList = 
				explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : /* check and discard */
				implicitLength;

			Init();

			Asn1BerDecodeContext	context = new Asn1BerDecodeContext(buffer, implicitLengthList);
			IntHolder	lenHolder = new IntHolder();
			if (!context.Expired()) {

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && implicitLengthList == Asn1Type.INDEFINITE_LENGTH) 
				MatchTag (buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Returns the number of bytes written. With extElem1 null and explicitTagging true, that
		/// is 2: a one-byte SEQUENCE tag plus a one-byte zero length. With explicitTagging false,
		/// it is 0.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}


			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
		    Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

/* end of file software/V4/generated/AsnRequestSTUNandTURNArgument.cs */
