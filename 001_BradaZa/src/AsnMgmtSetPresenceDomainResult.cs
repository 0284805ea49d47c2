/*
 * Carries a result made of a required integer and a required UTF-8 string list, plus optional
 * extension elements, as a BER SEQUENCE. Decode reads the integer, then the list, then gathers any
 * further elements into extElem1. Encode writes these parts in reverse order (extension data,
 * list, integer) and then adds the header. Both required fields must be set before encoding, and
 * Print lists the fields in declaration order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetPresenceDomainResult : Asn1Type {
        public Asn1Integer iResult;
        public UTF8StringList u8slistOtherDatacenterServersRunning;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetPresenceDomainResult() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetPresenceDomainResult(Asn1Integer iResult_, UTF8StringList u8slistOtherDatacenterServersRunning_) {
            this.iResult = iResult_;
            this.u8slistOtherDatacenterServersRunning = u8slistOtherDatacenterServersRunning_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the long in an Asn1Integer so callers can pass a plain number; the list is stored
        /// as given.
        /// </summary>
        public AsnMgmtSetPresenceDomainResult(long iResult_, UTF8StringList u8slistOtherDatacenterServersRunning_) {
            this.iResult = new Asn1Integer(iResult_);
            this.u8slistOtherDatacenterServersRunning = u8slistOtherDatacenterServersRunning_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init() {
			iResult = null;
			u8slistOtherDatacenterServersRunning = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            // Order matters: the INTEGER (universal tag 2) must come first, and a list that
            // arrives before it fails here as a missing required element.
            if (context.MatchElemTag((short)(0),
                (short)0, 2, holder, false)) {
                iResult = new Asn1Integer();
                iResult.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // The same holder is reused, and MatchElemTag refills it with the list's length before
            // that length is passed to Decode.
            if (context.MatchElemTag((short)(0),
                (short)32, 16, holder, false)) {
                u8slistOtherDatacenterServersRunning = new UTF8StringList ();
                u8slistOtherDatacenterServersRunning.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                /* Optional extension marker present */
                Asn1Tag extTag2 = buffer.PeekTag();
                /* See if extension present */
                    if (extTag2.Equals((short)(0),
                        (short)0, 2) ||
                        extTag2.Equals((short)(0),
                        (short)32, 16)) {
                            throw new Asn1SeqOrderException();
                    }

                /* Decode fragmented open type */
                extElem1 = new Asn1OpenExt ();
                while (context.Expired () == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            if (explicitTagging && totalLen == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int encodeLen;

            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                totalBytes += encodeLen;
            }

            // The list is written before iResult because the output is built from the end toward
            // the front, so iResult ends up first, which is the order Decode expects.
            encodeLen = u8slistOtherDatacenterServersRunning.Encode(buffer, true);
            totalBytes += encodeLen;

            encodeLen = iResult.Encode(buffer, true);
            totalBytes += encodeLen;

            if (explicitTagging)
            {
                // The header length is the total of all parts. For example, a 3-byte integer, a
                // 20-byte list and no extension data give a length of 23.
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, so an object that was only partly filled still prints.
            if (iResult != null)
                iResult.Print(_out, "iResult", _level + 1);

            if (u8slistOtherDatacenterServersRunning != null)
                u8slistOtherDatacenterServersRunning.Print(_out, "u8slistOtherDatacenterServersRunning", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
