/*
 * Maps a SEQUENCE that has no root fields to and from BER. Decode collects any content it holds
 * into extElem1, Encode writes that content back, and Print shows it when present.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetServerBasedClientSettingsExArgument : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnGetServerBasedClientSettingsExArgument() {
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

			// An empty SEQUENCE leaves extElem1 null. Otherwise each component is read in turn
			// until the context's length is spent.
			if (context.Expired () == false) {
				extElem1 = new Asn1OpenExt ();
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			} else
				extElem1 = null;

			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			if (extElem1 != null) {
				// Passing false means no tag and length of its own is added around the extension
				// components.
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
