/*
 * Represents a BER SEQUENCE of a required INTEGER and a required BOOLEAN, in that order, plus
 * optional trailing extension elements, and converts it to and from bytes. Decode clears the
 * fields with Init, demands both elements in order and gathers any remainder into extElem1. Encode
 * writes them in reverse into a buffer that fills from the back. Print shows the non-null fields
 * one indentation level below the header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnConfigurationManagerConnectToDatabaseResult : Asn1Type {
            public Asn1Integer iResult;

            public Asn1Boolean bFilledWithConfigurationSettings;

            /// <summary>
            /// Holds elements after the BOOLEAN whose tag is neither INTEGER nor BOOLEAN; it is
            /// null when there are none.
            /// </summary>
            public Asn1OpenExt extElem1;
            public AsnConfigurationManagerConnectToDatabaseResult () {
                this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            public AsnConfigurationManagerConnectToDatabaseResult (Asn1Integer iResult_, Asn1Boolean bFilledWithConfigurationSettings_) {
                iResult = iResult_;
                bFilledWithConfigurationSettings = bFilledWithConfigurationSettings_;
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }

            /// <summary>
            /// This overload takes plain values and wraps them in a new Asn1Integer and a new
            /// Asn1Boolean.
            /// </summary>
            public AsnConfigurationManagerConnectToDatabaseResult (long iResult_, Boolean bFilledWithConfigurationSettings_) {
                iResult = new Asn1Integer (iResult_);
                bFilledWithConfigurationSettings = new Asn1Boolean (bFilledWithConfigurationSettings_);
            this.SetKey (_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
            }


            /// <summary>
            /// Clears all three fields before each decode so stale values do not survive.
            /// </summary>
            public void Init () {
                iResult = null;
                bFilledWithConfigurationSettings = null;
                extElem1 = null;
            }

            public override void Decode (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {
                int decodeLength = explicitTagging ?
                    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                this.Init ();
                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
                IntHolder elemLen = new IntHolder ();

                // The universal INTEGER (tag 2) must come first. A sequence that opens with the
                // BOOLEAN is treated as missing the INTEGER and throws.
                if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
                    iResult = new Asn1Integer();
                    iResult.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);

                // The universal BOOLEAN (tag 1) must follow the INTEGER directly.
                if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
                    bFilledWithConfigurationSettings = new Asn1Boolean();
                    bFilledWithConfigurationSettings.Decode (buffer, true, elemLen.mValue);
                    }
                else throw new Asn1MissingRequiredException (buffer);


                    // An extra INTEGER or BOOLEAN after both root fields is an ordering error.
                    // Other tags are kept as extensions until the context length is used up.
                    if (! context.Expired()) {
      Asn1Tag tag = buffer.PeekTag ();
      if (tag.Equals (0, 0, 2) || tag.Equals (0, 0, 1)) {
        throw new Asn1SeqOrderException ();
      }
      extElem1 = new Asn1OpenExt ();
      while (! context.Expired())
        extElem1.DecodeComponent (buffer);
                    }
                    else extElem1 = null;
                // If the outer tag was matched here with a returned length of -9999, a closing
                // end-of-contents tag is consumed.
                if (explicitTagging && decodeLength == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

            /// <summary>
            /// The BOOLEAN is written before the INTEGER because the buffer fills from the back, so
            /// the bytes read INTEGER then BOOLEAN. Both fields must be set. Example: an iResult of
            /// 0 with true gives 3 + 3 content bytes, plus 2 for the SEQUENCE tag and length, so
            /// the method returns 8.
            /// </summary>
            public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) {
                int encodeLength = 0;
                int codeLength = 0;
                if (extElem1 != null) {
                    codeLength = extElem1.Encode(buffer, false);
                    encodeLength += codeLength;
                }
                codeLength = bFilledWithConfigurationSettings.Encode(buffer, true);
                encodeLength += codeLength;
                codeLength = iResult.Encode(buffer, true);
                encodeLength += codeLength;

                if (explicitTagging)
                    encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
                return encodeLength;
            }

    /// <summary>
    /// _level sets the indentation: the braces sit at _level and each field at _level + 1, so
    /// nested types print one step further in.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
        if (bFilledWithConfigurationSettings != null) bFilledWithConfigurationSettings.Print(_out, "bFilledWithConfigurationSettings", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        Indent(_out, _level); _out.WriteLine("}");
    }
    }
}
