/*
 * Represents a BER SEQUENCE of six required UTF8String fields, then one required INTEGER, then
 * optional trailing extension elements, and moves it between objects and bytes. Decode clears all
 * fields with Init and reads the seven elements strictly in declared order. Because the strings
 * share one tag, they are told apart only by their position. Encode emits the fields back-to-front
 * into a buffer that fills from the end, and Print lists whichever fields are not null.
 * AsnConfigurationManagerCreateConfigurationSettingArgument nests this type as its required
 * payload.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnConfigurationManagerConfigurationSetting : Asn1Type {
            public Asn1UTF8String u8sKey;

            public Asn1UTF8String u8sObjectName;

            public Asn1UTF8String u8sHomeServer;

            public Asn1UTF8String u8sValue;

            public Asn1UTF8String u8sType;

            public Asn1UTF8String u8sWrittenByServer;

            public Asn1Integer iTriggerUpdate;

            /// <summary>
            /// Collects whatever follows iTriggerUpdate when the tags are neither UTF8String nor
            /// INTEGER; it stays null if nothing follows.
            /// </summary>
            public Asn1OpenExt extElem1;
            public AsnConfigurationManagerConfigurationSetting () {
                this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            /// <summary>
            /// Stores the given wrappers as they are, without checks. A null left here makes Encode
            /// throw when it reaches that field.
            /// </summary>
            public AsnConfigurationManagerConfigurationSetting (Asn1UTF8String u8sKey_, Asn1UTF8String u8sObjectName_, Asn1UTF8String u8sHomeServer_, Asn1UTF8String u8sValue_, Asn1UTF8String u8sType_, Asn1UTF8String u8sWrittenByServer_, Asn1Integer iTriggerUpdate_) {
                u8sKey = u8sKey_;
                u8sObjectName = u8sObjectName_;
                u8sHomeServer = u8sHomeServer_;
                u8sValue = u8sValue_;
                u8sType = u8sType_;
                u8sWrittenByServer = u8sWrittenByServer_;
                iTriggerUpdate = iTriggerUpdate_;
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            /// <summary>
            /// Wraps each plain string and the long in new runtime objects, in the same order as
            /// the fields.
            /// </summary>
            public AsnConfigurationManagerConfigurationSetting (string u8sKey_, string u8sObjectName_, string u8sHomeServer_, string u8sValue_, string u8sType_, string u8sWrittenByServer_, long iTriggerUpdate_) {
                u8sKey = new Asn1UTF8String (u8sKey_);
                u8sObjectName = new Asn1UTF8String (u8sObjectName_);
                u8sHomeServer = new Asn1UTF8String (u8sHomeServer_);
                u8sValue = new Asn1UTF8String (u8sValue_);
                u8sType = new Asn1UTF8String (u8sType_);
                u8sWrittenByServer = new Asn1UTF8String (u8sWrittenByServer_);
                iTriggerUpdate = new Asn1Integer (iTriggerUpdate_);
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }


            /// <summary>
            /// Resets all eight fields, including the extension holder, so values from a previous
            /// decode cannot leak into a new one.
            /// </summary>
            public void Init () {
                u8sKey = null;
                u8sObjectName = null;
                u8sHomeServer = null;
                u8sValue = null;
                u8sType = null;
                u8sWrittenByServer = null;
                iTriggerUpdate = null;
                extElem1 = null;
            }

            /// <summary>
            /// All seven fields are matched in a fixed order within one decode context bounded by
            /// decodeLength. Each missing required element ends decoding with
            /// Asn1MissingRequiredException.
            /// </summary>
            public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {
                int decodeLength = explicitTagging ?
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                this.Init ();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder elemLen = new IntHolder ();

                // Tag 12 is the universal UTF8String. All six strings share it, so matching is
                // purely positional. If one string is left out, the first five strings fill the
                // first five fields, and the check for u8sWrittenByServer then meets the INTEGER
                // tag, so decoding fails as a missing field.
                if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                    u8sKey = new Asn1UTF8String();
                    u8sKey.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                    u8sObjectName = new Asn1UTF8String();
                    u8sObjectName.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                    u8sHomeServer = new Asn1UTF8String();
                    u8sHomeServer.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                    u8sValue = new Asn1UTF8String();
                    u8sValue.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                    u8sType = new Asn1UTF8String();
                    u8sType.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                    u8sWrittenByServer = new Asn1UTF8String();
                    u8sWrittenByServer.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                // The INTEGER (universal tag 2) must come after exactly six strings.
                if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
                    iTriggerUpdate = new Asn1Integer();
                    iTriggerUpdate.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);


                    // After the root fields, a seventh string or a second INTEGER is rejected as
                    // out of order. Any other tag is gathered into extElem1 until the context is
                    // exhausted.
                    if (! context.Expired()) {
      Asn1Tag tag = buffer.PeekTag ();
      if (tag.Equals (0, 0, 12) || tag.Equals (0, 0, 2)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (! context.Expired())
        extElem1.DecodeComponent (buffer);
                    }
                    else extElem1 = null;
                // If the outer tag was read here and -9999 came back as its length, an
                // end-of-contents tag is matched after the last field.
                if (explicitTagging && decodeLength == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /// <summary>
            /// Fields are written in reverse, with the extension first and u8sKey last, so that the
            /// finished bytes read in declared order. All seven root fields must be set; only
            /// extElem1 is null-checked. Example: six one-character ASCII strings take 3 bytes
            /// each, 18 in all (tag, length 1, one content byte). An iTriggerUpdate of 1 adds 3
            /// more, giving 21 content bytes. The SEQUENCE tag and short length add 2, so the
            /// method returns 23.
            /// </summary>
            public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
                int encodeLength = 0;
                int codeLength = 0;
                if (extElem1 != null) {
                    codeLength = extElem1.Encode(buffer, false);
                    encodeLength += codeLength;
                }
                codeLength = iTriggerUpdate.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = u8sWrittenByServer.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = u8sType.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = u8sValue.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = u8sHomeServer.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = u8sObjectName.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = u8sKey.Encode(buffer, true);
                encodeLength += codeLength;

                if (explicitTagging)
                    encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
                return encodeLength;
            }

    /// <summary>
    /// Null fields are skipped, so a partly filled object still prints, whereas Encode would throw
    /// on it.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (u8sKey != null) u8sKey.Print(_out, "u8sKey", _level + 1);
        if (u8sObjectName != null) u8sObjectName.Print(_out, "u8sObjectName", _level + 1);
        if (u8sHomeServer != null) u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
        if (u8sValue != null) u8sValue.Print(_out, "u8sValue", _level + 1);
        if (u8sType != null) u8sType.Print(_out, "u8sType", _level + 1);
        if (u8sWrittenByServer != null) u8sWrittenByServer.Print(_out, "u8sWrittenByServer", _level + 1);
        if (iTriggerUpdate != null) iTriggerUpdate.Print(_out, "iTriggerUpdate", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
    }
}
