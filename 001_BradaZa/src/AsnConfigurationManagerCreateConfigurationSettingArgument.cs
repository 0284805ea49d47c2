/*
 * Wraps one AsnConfigurationManagerConfigurationSetting in an outer BER SEQUENCE, so the bytes are
 * a SEQUENCE nested inside a SEQUENCE, plus optional trailing extensions. Decode resets the
 * fields, requires the inner SEQUENCE first and delegates to the setting's Decode, which reads its
 * seven ordered fields. It then stores leftovers in extElem1. Encode writes the extension, the
 * inner setting and the outer header back-to-front.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnConfigurationManagerCreateConfigurationSettingArgument : Asn1Type {
            public AsnConfigurationManagerConfigurationSetting configurationSetting;

            /// <summary>
            /// Extension elements after the setting; null when nothing follows it.
            /// </summary>
            public Asn1OpenExt extElem1;
            public AsnConfigurationManagerCreateConfigurationSettingArgument () {
                this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            public AsnConfigurationManagerCreateConfigurationSettingArgument (AsnConfigurationManagerConfigurationSetting configurationSetting_) {
                configurationSetting = configurationSetting_;
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }


            /// <summary>
            /// Clears both fields before each decode.
            /// </summary>
            public void Init () {
                configurationSetting = null;
                extElem1 = null;
            }

            public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {
                int decodeLength = explicitTagging ?
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                this.Init ();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder elemLen = new IntHolder ();

                // The inner setting is recognised by its constructed SEQUENCE tag alone. A missing
                // or misplaced field inside it then fails within the setting's Decode with
                // Asn1MissingRequiredException.
                if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
                    configurationSetting = new AsnConfigurationManagerConfigurationSetting();
                    configurationSetting.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);


                    // A second SEQUENCE after the setting counts as out of order. Any other tag is
                    // kept as extension data.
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
                // If the outer tag was read here and -9999 came back as its length, an
                // end-of-contents tag is consumed.
                if (explicitTagging && decodeLength == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /// <summary>
            /// The nested Encode is called with explicit tagging, so it writes its own SEQUENCE
            /// header too, and that length is counted in encodeLength before the outer header is
            /// added. Example: a setting that encodes to 23 bytes gives 23 + 2 = 25 here.
            /// </summary>
            public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
                int encodeLength = 0;
                int codeLength = 0;
                if (extElem1 != null) {
                    codeLength = extElem1.Encode(buffer, false);
                    encodeLength += codeLength;
                }
                codeLength = configurationSetting.Encode(buffer, true);
                encodeLength += codeLength;

                if (explicitTagging)
                    encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
                return encodeLength;
            }

    /// <summary>
    /// The inner setting prints its own braces one level deeper, with its fields two levels deeper.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (configurationSetting != null) configurationSetting.Print(_out, "configurationSetting", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
    }
}
