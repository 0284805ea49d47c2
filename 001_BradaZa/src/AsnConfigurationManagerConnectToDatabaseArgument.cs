/*
 * Wraps one required AsnStringPairList in a BER SEQUENCE, with room for unknown trailing elements,
 * and encodes, decodes and prints it through the ASN.1 runtime. Decode resets the fields, requires
 * a constructed SEQUENCE-tagged element first and hands it to the list's own Decode. It then
 * sweeps any leftovers into extElem1. Encode writes the extension, the list and the outer header
 * in reverse order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnConfigurationManagerConnectToDatabaseArgument : Asn1Type {
            /// <summary>
            /// Required root field; Encode calls it without a null check.
            /// </summary>
            public AsnStringPairList mapConnectionProperties;

            public Asn1OpenExt extElem1;
            public AsnConfigurationManagerConnectToDatabaseArgument () {
                this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            public AsnConfigurationManagerConnectToDatabaseArgument (AsnStringPairList mapConnectionProperties_) {
                mapConnectionProperties = mapConnectionProperties_;
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }


            /// <summary>
            /// Clears the list and the extension holder before each decode.
            /// </summary>
            public void Init () {
                mapConnectionProperties = null;
                extElem1 = null;
            }

            public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {
                int decodeLength = explicitTagging ?
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                this.Init ();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder elemLen = new IntHolder ();

                // Class 0, form 32 (constructed), tag 16 is the BER SEQUENCE tag. Any other first
                // element aborts decoding with Asn1MissingRequiredException.
                if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
                    mapConnectionProperties = new AsnStringPairList();
                    mapConnectionProperties.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);


                    // A second SEQUENCE after the list counts as out of order. Other leftovers
                    // become extension data until the context length runs out.
                    if (! context.Expired()) {
      Asn1Tag tag = buffer.PeekTag ();
      if (tag.Equals (0, 32, 16)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (! context.Expired())
        extElem1.DecodeComponent (buffer);
                    }
                    else extElem1 = null;
                // This end-of-contents match happens only when the outer tag was read here and its
                // returned length was -9999.
                if (explicitTagging && decodeLength == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /// <summary>
            /// The buffer is written back-to-front: extension first, then the list, then the outer
            /// SEQUENCE header. The wire order is therefore header, list, extensions.
            /// mapConnectionProperties must be set before this call.
            /// </summary>
            public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
                int encodeLength = 0;
                int codeLength = 0;
                if (extElem1 != null) {
                    codeLength = extElem1.Encode(buffer, false);
                    encodeLength += codeLength;
                }
                codeLength = mapConnectionProperties.Encode(buffer, true);
                encodeLength += codeLength;

                if (explicitTagging)
                    encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
                return encodeLength;
            }

    /// <summary>
    /// The header line and closing brace sit at _level, and each non-null field prints one level
    /// deeper.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (mapConnectionProperties != null) mapConnectionProperties.Print(_out, "mapConnectionProperties", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
    }
}
