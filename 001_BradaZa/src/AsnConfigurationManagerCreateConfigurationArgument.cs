/*
 * Wraps one required AsnConfigurationManagerConfiguration in an outer BER SEQUENCE, with room for
 * unknown trailing elements, and encodes, decodes and prints it. Decode resets the fields,
 * requires a constructed SEQUENCE element first and lets the nested type decode it. It then sweeps
 * leftovers into extElem1. Encode emits the extension, the nested configuration and the outer
 * header in reverse order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnConfigurationManagerCreateConfigurationArgument : Asn1Type {
            public AsnConfigurationManagerConfiguration configuration;

            /// <summary>
            /// Extension elements after the configuration; null when the outer sequence holds only
            /// the configuration.
            /// </summary>
            public Asn1OpenExt extElem1;
            public AsnConfigurationManagerCreateConfigurationArgument () {
                this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            public AsnConfigurationManagerCreateConfigurationArgument (AsnConfigurationManagerConfiguration configuration_) {
                configuration = configuration_;
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }


            /// <summary>
            /// Resets both fields before each decode.
            /// </summary>
            public void Init () {
                configuration = null;
                extElem1 = null;
            }

            public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {
                int decodeLength = explicitTagging ?
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                this.Init ();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder elemLen = new IntHolder ();

                // Only the outer tag of the element is checked here: class 0, constructed, number
                // 16, the BER SEQUENCE. Its contents are read by
                // AsnConfigurationManagerConfiguration's own Decode.
                if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
                    configuration = new AsnConfigurationManagerConfiguration();
                    configuration.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);


                    // A second SEQUENCE after the configuration is rejected as out of order. Other
                    // tags are collected as extension data.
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
                // End-of-contents is matched only when this call read the outer tag and got -9999
                // back as the length.
                if (explicitTagging && decodeLength == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /// <summary>
            /// Writing goes back-to-front: extension first, then the configuration, then the outer
            /// header sized by the running total. configuration must be set, since it is not
            /// null-checked.
            /// </summary>
            public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
                int encodeLength = 0;
                int codeLength = 0;
                if (extElem1 != null) {
                    codeLength = extElem1.Encode(buffer, false);
                    encodeLength += codeLength;
                }
                codeLength = configuration.Encode(buffer, true);
                encodeLength += codeLength;

                if (explicitTagging)
                    encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
                return encodeLength;
            }

    /// <summary>
    /// Fields that are null are skipped, and nested types print one indentation level deeper.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (configuration != null) configuration.Print(_out, "configuration", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
    }
}
