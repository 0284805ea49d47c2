/*
 * Models an argument with no defined fields: a BER SEQUENCE that carries only optional extension
 * elements in extElem1. Decode skips the header when explicitly tagged, stores any content as
 * extensions, and consumes the end-of-contents marker for indefinite lengths. Encode and Print
 * handle extElem1 only when it is set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnResetMyPresenceRightsChallengesArgument : Asn1Type {

		public Asn1OpenExt	extElem1;

		public AsnResetMyPresenceRightsChallengesArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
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
			// An empty body leaves extElem1 null, so Encode then writes no content and Print
			// prints only the braces.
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

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}


			// The header length is the sum of the content already written, which is 0 when
			// extElem1 is null.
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

/* end of file software/V4/generated/AsnResetMyPresenceRightsChallengesArgument.cs */
