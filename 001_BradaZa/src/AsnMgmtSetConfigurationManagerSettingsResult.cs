/*
 * Represents a BER SEQUENCE with no required components, in which any content at all is kept as
 * extension data, through the Asn1Type runtime. Decode stores everything inside the bounds in
 * extElem1, Encode writes it back before the header, and Print lists it when present.
 */
namespace BradaZa
{
    public class AsnMgmtSetConfigurationManagerSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        public AsnMgmtSetConfigurationManagerSettingsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            this.extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int bufInitPos = explicitTagging ?
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext sequenceType = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, bufInitPos);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
            // With no root element to match, the first byte of content already starts the
            // extension, and empty content leaves extElem1 null.
            if (!sequenceType.Expired())
            {
                // decode extension element
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!sequenceType.Expired())
                    this.extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // The EOC tag is matched only when tagging is explicit and the opening match returned
            // -9999.
            if (explicitTagging && bufInitPos == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int size = 0;
            // With extElem1 null, size stays 0, so an explicit encode returns just the header; for
            // an empty sequence that is a one-byte tag plus a one-byte zero length, or 2.
            if (this.extElem1 is not null)
            {
                int tmpsize = this.extElem1.Encode(buffer, false);
                size += tmpsize;
            }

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

            if (this.extElem1 is not null) this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
