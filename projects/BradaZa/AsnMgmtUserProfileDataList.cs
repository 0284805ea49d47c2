/*
 * Holds a list of user profile data records and converts it to and from BER as a sequence of
 * records. Decode reads records until the enclosing length is used up and stores them in the
 * elements array. Encode writes that array back, and Print dumps each record under an indexed
 * name. All three methods share the public elements array, which Decode replaces as a whole. Every
 * constructor registers the same runtime key through SetKey.
 */
namespace BradaZa
{
    using System.Collections;
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtUserProfileDataList : Asn1Type
    {
        /// <summary>
        /// Null after the default constructor. Encode needs a non-null array, while Print simply
        /// skips a null one.
        /// </summary>
        public AsnMgmtUserProfileData[] elements;

        public AsnMgmtUserProfileDataList()
        {
            this.elements = null;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Allocates numRecords empty slots, and each slot must be filled before Encode because
        /// Encode calls Encode on every slot.
        /// </summary>
        public AsnMgmtUserProfileDataList(int numRecords)
        {
            this.elements = new AsnMgmtUserProfileData[numRecords];
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUserProfileDataList(AsnMgmtUserProfileData[] elements_)
        {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched and its length is read from
            // the buffer; otherwise the caller supplies the content length.
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            ArrayList v32 = new ArrayList();
            Asn1BerDecodeContext context =
             new Asn1BerDecodeContext(buffer, len);

            AsnMgmtUserProfileData _val;
            // Each record is decoded with its own tag, so content holding no records yields an
            // empty array of length zero rather than null.
            while (!context.Expired()) {
                _val = new AsnMgmtUserProfileData();
                _val.Decode(buffer, true, 0);
                v32.Add(_val);
            }

            elements = new AsnMgmtUserProfileData[v32.Count];
            Asn1Util.ToArray(v32, elements);

            // When the length matched above came back as -9999, a closing end-of-contents tag is
            // also consumed, so the buffer is left just past this value.
            if (explicitTagging && len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            int totalLen = 0, len;

            // Records are written last to first because each write lands in front of the previous
            // one. For three elements, index 2 is written first and index 0 ends up first in the
            // output.
            int i32 = elements.Length - 1;
            while (i32 >= 0) {
                len = elements[i32].Encode(buffer, true);
                totalLen += len;
                i32--;
            }

            if (explicitTagging) {
                // The tag and length are added after the contents because the length is only known
                // once every record is written; the returned total includes them.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out,
                                  string     _varName,
                                  int        _level)
        {
            if (elements != null) {
                for (int i32 = 0; i32 < elements.Length; i32++) {
                    // Names come out as the given name with an index suffix, such as "list[0]" and
                    // "list[1]", all at the same indent level.
                    string str33 = _varName + "[" + i32 + "]";
                    elements[i32].Print(_out, str33, _level);
                }
            }

        }

    }

}
