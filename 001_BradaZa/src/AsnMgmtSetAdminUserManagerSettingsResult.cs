/*
 * Wraps a single integer error code in a BER SEQUENCE that may carry trailing extension
 * components, with Decode, Encode and Print built on the Asn1Type runtime. Decode clears the
 * fields, insists on the integer as the first element, and then takes every later element as an
 * opaque extension. Encode emits the extension before the integer and prepends the SEQUENCE header
 * last, so its output mirrors what Decode reads. iLastErrorCode must be non-null before Encode,
 * because Encode dereferences it without a check while Print skips it when null.
 */
using System;

namespace BradaZa
{
    public class AsnMgmtSetAdminUserManagerSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLastErrorCode;
        /// <summary>
        /// Null unless Decode found content after iLastErrorCode; when set, Encode re-emits it
        /// untagged.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtSetAdminUserManagerSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetAdminUserManagerSettingsResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iLastErrorCode_)
        {
            this.iLastErrorCode = iLastErrorCode_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Lets a caller pass a plain number, which is wrapped in a new Asn1Integer; for example, 0
        /// becomes an Asn1Integer holding 0.
        /// </summary>
        public AsnMgmtSetAdminUserManagerSettingsResult(long iLastErrorCode_)
        {
            this.iLastErrorCode = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLastErrorCode_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            this.iLastErrorCode = null;
            this.extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Chooses the content bound: the length returned by the SEQUENCE tag match when
            // tagging is explicit, or the caller's implicitLength otherwise.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;
            // Reset before parsing, so a failed decode leaves null fields rather than values from
            // an earlier call.
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext sequenceType = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, bufInitPos);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // The required integer must come first; any other leading tag, or none at all, raises
            // Asn1MissingRequiredException.
            if (!sequenceType.MatchElemTag(
                    0,
                        0,
                        2,
                        lenHolder, false))
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            this.iLastErrorCode = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
            this.iLastErrorCode.Decode(buffer, true, lenHolder.mValue);

            if (!sequenceType.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmp_tag = buffer.PeekTag();
                // A repeated integer tag is treated as out of order rather than swallowed by the
                // extension loop.
                if (tmp_tag.Equals(0, 0, 2))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // decode extension element
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!sequenceType.Expired())
                    this.extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // The trailing EOC match runs only when tagging is explicit and the opening match
            // yielded -9999.
            if (explicitTagging && bufInitPos == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int size = 0;
            int tmpsize;
            // Pieces are added in reverse of Decode's order, and the header is added last over
            // their summed size. For example, a 3-byte integer plus a 4-byte extension give 7,
            // plus a 2-byte header for 9.
            if (this.extElem1 is not null)
            {
                tmpsize = this.extElem1.Encode(buffer, false);
                size += tmpsize;
            }

            tmpsize = this.iLastErrorCode.Encode(buffer, true);
            size += tmpsize;
            if (explicitTagging)
            {
                size += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, size);
            }

            return size;
        }
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.iLastErrorCode is not null)
                this.iLastErrorCode.Print(_out, "iLastErrorCode", _level + 1);
            if (this.extElem1 is not null) this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
