/*
 * Models a reply with no fields of its own, only optional extension data, and converts it to and
 * from BER. Decode resets extElem1 and fills it only when the sequence has content. Encode writes
 * the extensions, if any, plus the optional SEQUENCE tag. Print shows a braced block.
 */
namespace BradaZa
{
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtVoiceServicesAssignDeviceToUserResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnMgmtVoiceServicesAssignDeviceToUserResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
             new Asn1BerDecodeContext(buffer, len);

            IntHolder lenHolder = new IntHolder();

            // An empty sequence leaves extElem1 null, and Encode then writes no contents.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();
                for (; !context.Expired(); ) {
                    // Every component is accepted, since no known component is defined here to
                    // conflict with.
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // A length of -9999 from the outer tag means an end-of-contents tag follows and must
            // be read.
            if (explicitTagging && len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            int totalLen = 0, len;

            // With extElem1 null, totalLen stays 0, so explicit tagging produces just the SEQUENCE
            // tag with a zero length.
            if (extElem1 != null) {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out,
                                  string     _varName,
                                  int        _level)
        {
			// Output is the name and a brace, then the extensions indented one level if present,
			// then the closing brace.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}  /* end if (extElem1 != null) ... */

			Indent(_out, _level);
			_out.WriteLine("}");
        }

    }

}
