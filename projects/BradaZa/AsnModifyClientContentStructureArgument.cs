/*
 * Encodes and decodes the BER SEQUENCE that asks to modify the structure of client content. Every
 * field is optional and carries an implicit context tag. The two UTF-8 restriction strings use
 * primitive tags [0] and [1], and the structure list and parameter block use constructed tags [2]
 * and [3]. Decode checks the tags in ascending order and leaves absent fields null. Encode writes
 * them in descending order because the buffer prepends, so [0] still leads on the wire.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnModifyClientContentStructureArgument : Asn1Type {
        public Asn1UTF8String u8sGroupClusterIDRestriction;
        public Asn1UTF8String u8sGroupIDRestriction;
        public BAsnClientContentStructureList seqStructure;
        public AsnOptionalParameters optionalParams;

        public AsnModifyClientContentStructureArgument ()  {
            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnModifyClientContentStructureArgument (Asn1UTF8String u8sGroupClusterIDRestriction_, Asn1UTF8String u8sGroupIDRestriction_, BAsnClientContentStructureList seqStructure_, AsnOptionalParameters optionalParams_) {
            u8sGroupClusterIDRestriction = u8sGroupClusterIDRestriction_;
            u8sGroupIDRestriction = u8sGroupIDRestriction_;
            seqStructure = seqStructure_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Wraps both restriction strings in Asn1UTF8String objects, so both are encoded whenever
        /// this overload is used.
        /// </summary>
        public AsnModifyClientContentStructureArgument (string u8sGroupClusterIDRestriction_, string u8sGroupIDRestriction_, BAsnClientContentStructureList seqStructure_, AsnOptionalParameters optionalParams_) {
            u8sGroupClusterIDRestriction = new Asn1UTF8String (u8sGroupClusterIDRestriction_);
            u8sGroupIDRestriction = new Asn1UTF8String (u8sGroupIDRestriction_);
            seqStructure = seqStructure_;
            optionalParams = optionalParams_;

            SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Sets every field to null so that fields missing from the input read as absent instead of
        /// keeping earlier values.
        /// </summary>
        public void Init() {
            u8sGroupClusterIDRestriction = null;
            u8sGroupIDRestriction = null;
            seqStructure = null;
            optionalParams = null;
        }
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
          {
            int typeLength = explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Init is needed here because each field below is only assigned when its tag is
            // present.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, typeLength);
            IntHolder lenHolder = new IntHolder();

            // Implicit tag [0] replaces the UTF8String universal tag. The content is decoded using
            // only the length found by the match.
            if (context.MatchElemTag((short) 0x80,  (short) 0x0,  0x0, lenHolder, true)) {
              u8sGroupClusterIDRestriction = new Asn1UTF8String ();
              u8sGroupClusterIDRestriction.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag((short) 0x80,  (short) 0x0,  0x1, lenHolder, true)) {
              u8sGroupIDRestriction = new Asn1UTF8String ();
              u8sGroupIDRestriction.Decode(buffer, false, lenHolder.mValue);
            }

            // Constructed tag [2] replaces the list's own SEQUENCE tag, so the list is decoded
            // implicitly.
            if (context.MatchElemTag((short) 0x80,  (short) 0x20,  0x2, lenHolder, true)) {
              seqStructure = new BAsnClientContentStructureList();
              seqStructure.Decode(buffer, false, lenHolder.mValue);

              // For an indefinite [2] length, the end-of-contents marker closes this tag and is
              // consumed here, before [3] is tried.
              if (lenHolder.mValue == Asn1Type.Indefinite)
                MatchTag(buffer, Asn1Tag.EOC);
            }

            // Handled like [2]. Tags must arrive in order, because each one is looked for only
            // once.
            if (context.MatchElemTag((short) 0x80,  (short) 0x20,  0x3, lenHolder, true)) {
              optionalParams = new AsnOptionalParameters();
              optionalParams.Decode(buffer, false, lenHolder.mValue);

              if (lenHolder.mValue == Asn1Type.Indefinite)
                MatchTag(buffer, Asn1Tag.EOC);
            }

            if (explicitTagging && typeLength == Asn1Type.Indefinite)
              MatchTag(buffer, Asn1Tag.EOC);
          }
        }
        /// <summary>
        /// An empty object is legal. With all fields null and explicit tagging, the result is only
        /// the 2-byte SEQUENCE header, an empty SEQUENCE.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
          {
            int encodeLength = 0;

            int sublen;
            // Highest tag first: each content block is written, then its tag and length go in
            // front of it.
            if (optionalParams != null) {
              sublen = optionalParams.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 3, sublen);
            }

            if (seqStructure != null) {
              sublen = seqStructure.Encode (buffer, false);
              encodeLength += sublen;

              // The constructed flag 0x20 must match the one Decode expects for [2]. Otherwise the
              // list is not found and is silently treated as absent.
              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 2, sublen);
            }

            if (u8sGroupIDRestriction != null) {
              sublen = u8sGroupIDRestriction.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 1, sublen);
            }

            // Written last so that [0] appears first. For a 3-byte string this adds 3 content
            // bytes plus 2 for tag and length, 5 in all.
            if (u8sGroupClusterIDRestriction != null) {
              sublen = u8sGroupClusterIDRestriction.Encode (buffer, false);
              encodeLength += sublen;

              encodeLength += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 0, sublen);
            }

            if (explicitTagging)
              encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);

            return encodeLength;
          }
        }
        /// <summary>
        /// Prints the name and an opening brace, each present field one level deeper, then a
        /// closing brace. Null fields are skipped.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
          {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");

            if (u8sGroupClusterIDRestriction != null) u8sGroupClusterIDRestriction.Print (_out, "u8sGroupClusterIDRestriction", _level + 1);
            if (u8sGroupIDRestriction != null) u8sGroupIDRestriction.Print (_out, "u8sGroupIDRestriction", _level + 1);
            if (seqStructure != null) seqStructure.Print (_out, "seqStructure", _level + 1);
            if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
          }
        }
    }
}
