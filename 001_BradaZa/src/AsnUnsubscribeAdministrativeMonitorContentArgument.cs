/*
 * Represents a BER SEQUENCE with no root fields, so its whole content, if there is any, is kept as
 * extension elements. Decode places every element it finds into an open extension without any
 * ordering check. Encode writes that extension and then, when tagging is explicit, the SEQUENCE
 * header.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnsubscribeAdministrativeMonitorContentArgument : Asn1Type {

        public Asn1OpenExt extElem1;

        public AsnUnsubscribeAdministrativeMonitorContentArgument() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public void  Init() {

          extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            IntHolder lenHolder = new IntHolder();
            // Without explicit tagging, the caller has already read the tag and supplies the
            // content length.
            int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
            // With no known fields ahead of it, any content counts as extension data.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // Reads the end-of-contents marker that closes an indefinite-length encoding.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With no extension, Encode writes only the SEQUENCE tag and a zero length, returning 2
        /// with explicit tagging and 0 without.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;
            int size = 0;

            if (extElem1 != null) {
                size = extElem1.Encode(buffer, false);
                sizeVar += size;
            }


            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }
            return sizeVar;
        }


        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level +1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
