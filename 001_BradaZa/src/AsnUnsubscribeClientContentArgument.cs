/*
 * Models a BER SEQUENCE with no root fields, whose content is kept as open extension elements.
 * Decode collects every element in the sequence without checking tags. Encode writes them back and
 * adds the SEQUENCE header when tagging is explicit.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnsubscribeClientContentArgument : Asn1Type {

        public Asn1OpenExt extElem1;

        public AsnUnsubscribeClientContentArgument() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public void  Init() {

          extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            IntHolder lenHolder = new IntHolder();
            int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);
            // Since no fields precede it, any remaining content is extension data.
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
            
            // Consumes the end-of-contents marker when the length was indefinite.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// When extElem1 is null, the result is 2 with explicit tagging (tag plus zero length) and
        /// 0 without.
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


        /// <summary>
        /// Prints an empty brace block when there is no extension.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level +1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
