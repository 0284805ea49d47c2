/*
 * Holds a BER SEQUENCE made of one required INTEGER and any unknown trailing elements, and
 * converts it to and from bytes with the ASN.1 runtime. Decode first clears the fields through
 * Init, then requires the INTEGER and collects anything left into extElem1. Encode writes the same
 * pieces back-to-front. Print dumps the fields that are not null as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnConfigurationManagerCRUDResult : Asn1Type {
            public Asn1Integer iResultCode;

            /// <summary>
            /// Receives the elements that follow iResultCode when their tag is not INTEGER; it is
            /// null when the sequence ends right after the INTEGER.
            /// </summary>
            public Asn1OpenExt extElem1;
            public AsnConfigurationManagerCRUDResult () {
                this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            public AsnConfigurationManagerCRUDResult (Asn1Integer iResultCode_) {
                iResultCode = iResultCode_;
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            /// <summary>
            /// This overload takes a plain long and wraps it in a new Asn1Integer.
            /// </summary>
            public AsnConfigurationManagerCRUDResult (long iResultCode_) {
                iResultCode = new Asn1Integer (iResultCode_);
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }


            /// <summary>
            /// Clears every field so a reused instance keeps nothing from an earlier decode; Decode
            /// calls it before it reads anything.
            /// </summary>
            public void Init () {
                iResultCode = null;
                extElem1 = null;
            }

            public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {
                int decodeLength = explicitTagging ?
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                this.Init ();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder elemLen = new IntHolder ();

                // Universal class, primitive form, tag 2 is the BER INTEGER. Any other first
                // element means the required field is absent, and decoding stops with
                // Asn1MissingRequiredException.
                if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
                    iResultCode = new Asn1Integer();
                    iResultCode.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);


                    // If content is left, a second INTEGER would be a repeated root field and is
                    // reported as out of order. Any other tag is kept as extension data until the
                    // context's length is used up.
                    if (! context.Expired()) {
      Asn1Tag tag = buffer.PeekTag ();
      if (tag.Equals (0, 0, 2)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (! context.Expired())
        extElem1.DecodeComponent (buffer);
                    }
                    else extElem1 = null;
                // If this call read the SEQUENCE tag itself and got -9999 back as the length, an
                // end-of-contents tag is consumed after the fields.
                if (explicitTagging && decodeLength == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /// <summary>
            /// The buffer is filled from the back, since the header is written after the content it
            /// measures. So the extension goes in first and the SEQUENCE header last, and the wire
            /// order comes out as header, INTEGER, extensions. iResultCode must be set, because
            /// only extElem1 is null-checked. Example: a result code of 0 takes 3 INTEGER bytes
            /// plus 2 for the tag and short length, so the method returns 5.
            /// </summary>
            public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
                int encodeLength = 0;
                int codeLength = 0;
                if (extElem1 != null) {
                    codeLength = extElem1.Encode(buffer, false);
                    encodeLength += codeLength;
                }
                codeLength = iResultCode.Encode(buffer, true);
                encodeLength += codeLength;

                if (explicitTagging)
                    encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
                return encodeLength;
            }

    public override void Print (TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (iResultCode != null) iResultCode.Print(_out, "iResultCode", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
    }
}
