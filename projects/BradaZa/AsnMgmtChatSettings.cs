/*
 * Holds chat-retention settings as an extensible BER SEQUENCE of a BOOLEAN followed by an INTEGER,
 * and converts it to and from BER and to indented text. Decode clears the fields through Init,
 * reads the two required components in fixed order, and gathers any trailing components into
 * extElem1. Encode writes the same components back with the extension data first and the SEQUENCE
 * header last. Both required fields must be set before Encode is called, since it uses them
 * without a null check.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtChatSettings : Asn1Type
    {
        public Asn1Boolean bDeleteChatEntries;

        public Asn1Integer iDeleteChatEntriesAfterDays;

        /// <summary>
        /// Holds components found after the two root components during Decode so Encode can write
        /// them back; null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;


        /// <summary>
        /// Leaves both required fields null; they must be assigned or filled by Decode before
        /// Encode.
        /// </summary>
        public AsnMgmtChatSettings() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtChatSettings(Asn1Boolean bDeleteChatEntries_, 
					Asn1Integer iDeleteChatEntriesAfterDays_) {
            this.bDeleteChatEntries = bDeleteChatEntries_;
            this.iDeleteChatEntriesAfterDays = iDeleteChatEntriesAfterDays_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values, e.g. (true, 30) gives a BOOLEAN of true and an INTEGER of 30.
        /// </summary>
        public AsnMgmtChatSettings(bool bDeleteChatEntries_, 
					long iDeleteChatEntriesAfterDays_) {
            this.bDeleteChatEntries = new Asn1Boolean(bDeleteChatEntries_);
            this.iDeleteChatEntriesAfterDays = new Asn1Integer(iDeleteChatEntriesAfterDays_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets all three fields at the start of Decode so a reused instance keeps nothing from
        /// an earlier message.
        /// </summary>
        public void Init() {
            bDeleteChatEntries = null;
            iDeleteChatEntriesAfterDays = null;
            extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)      {
            // With explicit tagging the SEQUENCE tag is read here and its length is used;
            // otherwise the caller has already consumed the tag and passes the content length in.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                         : implicitLength;
            Init();
            Asn1BerDecodeContext	_aCtx = new Asn1BerDecodeContext(buffer, seqLen);
            
            IntHolder lenHolder = new IntHolder();


            // Components carry only universal tags (class 0, primitive, number 1 for BOOLEAN and 2
            // for INTEGER), so they are matched purely by position; a missing one throws instead
            // of leaving the field null.
            if (_aCtx.MatchElemTag((short)0, (short)0, (int)1, lenHolder, false)) {
                bDeleteChatEntries = new Asn1Boolean();
                bDeleteChatEntries.Decode(buffer, true, lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (_aCtx.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
                iDeleteChatEntriesAfterDays = new Asn1Integer();
                iDeleteChatEntriesAfterDays.Decode(buffer, true, lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left after the root components is extension data; a BOOLEAN or INTEGER tag
            // here would be a repeated or misplaced root component, so it is rejected.
            if (!_aCtx.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals((short)0, (short)0, (int)1) ||
                    tag.Equals((short)0, (short)0, (int)2) )
                        throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!_aCtx.Expired()) {
                  extElem1.DecodeComponent(buffer);
                }
            }
                else extElem1 = null;

                // A closing EOC tag is consumed only when the outer tag was matched here and
                // MatchTag returned -9999.
                if (explicitTagging && seqLen == -9999) { 
                MatchTag(buffer, Asn1Tag.EOC);
                }
            }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int encLen;

            // Components are encoded last to first and the SEQUENCE header after them, so the
            // header can carry the summed content length; the finished bytes read in declaration
            // order.
            if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }

            encLen = iDeleteChatEntriesAfterDays.Encode(buffer, true);
            totalLength += encLen;

            encLen = bDeleteChatEntries.Encode(buffer, true);
            totalLength += encLen;

            if (explicitTagging) {
                totalLength +=
                    buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }


            return totalLength;
        }

        /// <summary>
        /// Prints set fields at _level + 1 between braces at _level, skipping null fields.
        /// </summary>
        public override void Print(System.IO.TextWriter	_out, 
 string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (bDeleteChatEntries != null) {
                bDeleteChatEntries.Print(_out, "bDeleteChatEntries",
                                                     _level + 1);
            }

            if (iDeleteChatEntriesAfterDays != null) {
                iDeleteChatEntriesAfterDays.Print(_out, "iDeleteChatEntriesAfterDays",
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
