/*
 * Wraps a list of UTF-8 strings, u8slistComputers, as an extensible BER SEQUENCE whose only
 * required component is that list. Decode resets the fields, reads the list, and gathers any later
 * components into extElem1. Encode writes them back in reverse with the header last and requires
 * u8slistComputers to be set.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClearComputerStatusArgument : Asn1Type
    {

        public UTF8StringList u8slistComputers;

        public Asn1OpenExt extElem1;


        public AsnMgmtClearComputerStatusArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }



        /// <summary>
        /// Only the list is supplied; extElem1 stays null, so Encode writes no extensions.
        /// </summary>
        public AsnMgmtClearComputerStatusArgument(UTF8StringList u8slistComputers_) {
            this.u8slistComputers = u8slistComputers_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()         {
            u8slistComputers = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)      {
            // Under explicit tagging the outer SEQUENCE tag is read here; otherwise the caller
            // passes the content length as implicitLength.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                         : implicitLength;
            Init();
            Asn1BerDecodeContext	_aCtx = new Asn1BerDecodeContext(buffer, seqLen);
            
            IntHolder lenHolder = new IntHolder();


            // The list is matched by the universal constructed SEQUENCE tag (class 0, form 32,
            // number 16) and decoded using the length placed in lenHolder.
            if (_aCtx.MatchElemTag((short)0, (short)32, (int)16, lenHolder, false)) {
                u8slistComputers = new UTF8StringList();
                u8slistComputers.Decode(buffer, true, lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A second SEQUENCE-tagged element here counts as a misplaced list, so extension data
            // must not begin with a SEQUENCE tag.
            if (!_aCtx.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals((short)0, (short)32, (int)16) )
                        throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!_aCtx.Expired()) {
                  extElem1.DecodeComponent(buffer);
                }
            }
                else extElem1 = null;

                // Reads the closing EOC tag only when the outer tag was matched here and MatchTag
                // returned -9999.
                if (explicitTagging && seqLen == -9999) { 
                MatchTag(buffer, Asn1Tag.EOC);
                }
            }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int encLen;

            // The list writes its own tag because it is encoded with explicit tagging, and the
            // outer SEQUENCE header then wraps both the list and any extensions.
            if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            encLen = u8slistComputers.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength +=
                    buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }


            return totalLength;
        }
         
        /// <summary>
        /// Prints only non-null fields, one level deeper than the surrounding braces.
        /// </summary>
        public override void Print(System.IO.TextWriter	_out, 
 string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8slistComputers != null) {
                u8slistComputers.Print(_out, "u8slistComputers",
                                                     _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
