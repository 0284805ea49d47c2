/*
 * Carries the argument for a cleanup of binary transfer files as an extensible BER SEQUENCE with
 * one required INTEGER, iFileAgeDays, plus any extension components. Decode resets the fields
 * through Init, requires the INTEGER first, and collects the remaining components into extElem1.
 * Encode writes the extensions, then the INTEGER, then the header, and needs iFileAgeDays to be
 * set.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtCleanupBinaryTransferFilesArgument : Asn1Type
    {

        public Asn1Integer iFileAgeDays;

        /// <summary>
        /// Null unless Decode found components after iFileAgeDays.
        /// </summary>
        public Asn1OpenExt extElem1;


        public AsnMgmtCleanupBinaryTransferFilesArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }



        public AsnMgmtCleanupBinaryTransferFilesArgument(Asn1Integer iFileAgeDays_) {
            this.iFileAgeDays = iFileAgeDays_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain number, e.g. 7 becomes an INTEGER of 7.
        /// </summary>
        public AsnMgmtCleanupBinaryTransferFilesArgument(long iFileAgeDays_) {
            this.iFileAgeDays = new Asn1Integer(iFileAgeDays_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()         {
            iFileAgeDays = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)      {
            // Explicit tagging reads the SEQUENCE tag here; otherwise implicitLength supplies the
            // content length.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                         : implicitLength;
            Init();
            Asn1BerDecodeContext	_aCtx = new Asn1BerDecodeContext(buffer, seqLen);
            
            IntHolder lenHolder = new IntHolder();


            // Matches the universal INTEGER tag (class 0, primitive, number 2); if it is absent,
            // Asn1MissingRequiredException ends the decode.
            if (_aCtx.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
                iFileAgeDays = new Asn1Integer();
                iFileAgeDays.Decode(buffer, true, lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A second INTEGER after the root component is treated as out of order rather than as
            // an extension.
            if (!_aCtx.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals((short)0, (short)0, (int)2) )
                        throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!_aCtx.Expired()) {
                  extElem1.DecodeComponent(buffer);
                }
            }
                else extElem1 = null;

                // Consumes a closing EOC tag only when the outer tag was read here and MatchTag
                // returned -9999.
                if (explicitTagging && seqLen == -9999) { 
                MatchTag(buffer, Asn1Tag.EOC);
                }
            }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int encLen;

            // Extensions are encoded before iFileAgeDays and the header last, so the finished
            // bytes put the header first and the extensions after the INTEGER.
            if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            encLen = iFileAgeDays.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength +=
                    buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }


            return totalLength;
        }
         
        /// <summary>
        /// Skips null fields; each nested field prints one level deeper than the braces.
        /// </summary>
        public override void Print(System.IO.TextWriter	_out, 
 string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iFileAgeDays != null) {
                iFileAgeDays.Print(_out, "iFileAgeDays",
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
