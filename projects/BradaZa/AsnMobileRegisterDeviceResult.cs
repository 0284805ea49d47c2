/*
 * Maps a result record to an ASN.1 SEQUENCE holding one optional nested parameters SEQUENCE plus
 * any extension data, and converts it to and from BER. Decode clears the fields with Init, reads
 * the optional element, rejects a repeated one and keeps the rest in extElem1. Encode writes them
 * in reverse into the back-filled buffer, and Print dumps them.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.IO.Compression;

namespace BradaZa
{
    [ComVisibleAttribute(false)]
    public class AsnMobileRegisterDeviceResult : Asn1Type
    {
        /* AsnOptionalParameters :: SEQUENCE */
        public AsnOptionalParameters optionalParams;
  /* External extension elements */
  public Asn1OpenExt extElem1;
        public AsnMobileRegisterDeviceResult()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
        public AsnMobileRegisterDeviceResult(AsnOptionalParameters optionalParams_)
        {
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
        
        /// <summary>
        /// Called first by Decode so nothing from an earlier decode on the same object survives.
        /// </summary>
        public void Init()
        {
            optionalParams = null;
            extElem1 = null;
        }
        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            if (explicitTagging)
            {
                int len = MatchTag(buffer, Asn1Tag.SEQUENCE);
                implicitLength = len;
            }
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength);
            IntHolder len_ = new IntHolder();
            // Class 0 with 32 (constructed) and tag 16 is the universal SEQUENCE tag. If it is
            // absent, optionalParams stays null and no error is raised, so an empty SEQUENCE
            // decodes fine.
            if (context.MatchElemTag(0, 32, 16, len_, false))
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, len_.mValue);
            }
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second parameters SEQUENCE after the first is rejected rather than kept as an
                // extension element.
                if ((tag.Equals(0, 32, 16)))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
            {
                extElem1 = null;
            }
            // Consumes the closing end-of-contents for an indefinite length only when this method
            // matched the SEQUENCE tag itself.
            if (explicitTagging && implicitLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;
            if (extElem1 != null)
            {
                encodedLength = extElem1.Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }
            if (optionalParams != null)
            {
                // true makes the nested type write its own SEQUENCE tag, the one Decode matches as
                // (0, 32, 16); extension data was written first so it ends up after it.
                encodedLength = optionalParams.Encode(buffer, true);
                totalEncodedLength += encodedLength;
            }
            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }
        
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
