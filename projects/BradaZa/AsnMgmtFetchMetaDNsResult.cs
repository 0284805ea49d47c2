using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE holding one required string list, followed by an optional open extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtFetchMetaDNsResult : Asn1Type
    {
        public UTF8StringList u8slistDnsList;    //required

        /// <summary>
        /// Used to decode/store open extension elements.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtFetchMetaDNsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFetchMetaDNsResult(UTF8StringList u8slistDnsList_)
        {
            this.u8slistDnsList = u8slistDnsList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets the list and extension so that Decode starts from empty.
        /// </summary>
        public void Init()
        {
            u8slistDnsList = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode encoded ASN.1 BER and store in this structure.  This implements the virtual method inherited from Asn1Type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
        {
            int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implLen);
            IntHolder lenHolder = new IntHolder();

            // The list is matched as a constructed SEQUENCE (0, 32, 16).
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                u8slistDnsList = new UTF8StringList();
                u8slistDnsList.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Bytes after the list are extension additions.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // A second SEQUENCE here counts as a repeated root field, not an extension, and is
                // rejected.
                if (tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt(); // default extElem1 initialization 
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // Indefinite-length (-9999) input ends with end-of-contents, which is consumed here.
            if (explicitTagging && (implLen == -9999)) MatchTag(buffer, Asn1Tag.EOC);

        }//decode

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int tmp;

            if (extElem1 != null)
            {
                tmp = extElem1.Encode(buffer, false);
                totalBytes += tmp;
            }

            // Throws if u8slistDnsList is null, since the field is required.
            tmp = u8slistDnsList.Encode(buffer, true);
            totalBytes += tmp;

            if (explicitTagging)
            {
                // The header is written after the contents so it can carry their length.
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;

        }//encode

        /// <summary>
        /// Method to print out the contents of this ASN.1 value.  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8slistDnsList != null)
            {
                u8slistDnsList.Print(_out, "u8slistDnsList", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");
        }//print

    }//class AsnMgmtFetchMetaDNsResult
}//namespace
