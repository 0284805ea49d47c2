/*
 * Holds one storage-settings value in a BER SEQUENCE that tolerates unknown trailing components,
 * built on the Asn1Type runtime. Decode resets the instance, requires storageSettings as the
 * opening element, and sends anything after it into extElem1. Encode produces the same layout by
 * writing the extension, then storageSettings, and then the header over their combined size. Print
 * shows non-null fields one indent level deeper than the enclosing name, and Encode needs
 * storageSettings to be set beforehand.
 */
using System;

namespace BradaZa
{
    public class AsnMgmtSetBinaryTransferSettingsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public AsnBinaryTransferStorageSettings storageSettings;
        /// <summary>
        /// Collects all elements that follow storageSettings, in arrival order; it stays null when
        /// storageSettings ends the content.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtSetBinaryTransferSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetBinaryTransferSettingsArgument(AsnBinaryTransferStorageSettings storageSettings_)
        {
            this.storageSettings = storageSettings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            this.storageSettings = null;
            this.extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The value from MatchTag, or implicitLength when the tag is implicit, sets where the
            // sequence content ends for the decode context below.
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext sequenceType = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, bufInitPos);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // storageSettings is mandatory; a missing or mismatched leading tag ends the decode
            // with Asn1MissingRequiredException.
            if (!sequenceType.MatchElemTag(
                    0,
                        32,
                        16,
                        lenHolder, false))
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            this.storageSettings = new AsnBinaryTransferStorageSettings();
            this.storageSettings.Decode(buffer, true, lenHolder.mValue);

            if (!sequenceType.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tmp_tag = buffer.PeekTag();
                // Seeing the storageSettings tag again here means a duplicated root element, which
                // is reported as Asn1SeqOrderException.
                if (tmp_tag.Equals(0, 32, 16))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // decode extension element
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                // Each remaining element, whatever its tag, is appended until the context reports
                // that the content is used up.
                while (!sequenceType.Expired())
                    this.extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // Only for explicit tagging with an opening match of -9999 does an EOC tag have to
            // follow the content.
            if (explicitTagging && bufInitPos == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int size = 0;
            int tmpsize;
            // The write order is the reverse of the read order. With 20 bytes of storageSettings
            // and no extension, size is 20 before the header and 22 after a one-byte tag and
            // one-byte length.
            if (this.extElem1 is not null)
            {
                tmpsize = this.extElem1.Encode(buffer, false);
                size += tmpsize;
            }

            tmpsize = this.storageSettings.Encode(buffer, true);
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

            if (this.storageSettings is not null)
                this.storageSettings.Print(_out, "storageSettings", _level + 1);
            if (this.extElem1 is not null) this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
