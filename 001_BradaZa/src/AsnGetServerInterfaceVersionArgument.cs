/*
 * Maps an argument SEQUENCE with no root fields to and from BER, keeping whatever it holds as
 * opaque extension data in extElem1.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetServerInterfaceVersionArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnGetServerInterfaceVersionArgument() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			// A zero-length SEQUENCE leaves extElem1 null, and Encode then writes no contents. Any
			// content at all is read one component at a time into extElem1 until the length is
			// used.
			if (context.Expired () == false) {
				extElem1 = new Asn1OpenExt ();
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			} else
				extElem1 = null;

			// With explicit tagging and a length of -9999, a closing end-of-contents tag is
			// matched after the contents.
			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
            }

			if (explicitTagging == true) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

                public override void Print(System.IO.TextWriter _out, string _varName, int _level)
                {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
