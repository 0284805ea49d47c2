using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE of two required INTEGERs, feature then iCount, followed by an optional open
    /// extension.
    /// </summary>
    [ComVisible(false)]
    public class AsnMgmtFeatureCount : Asn1Type
    {
        public Asn1Integer feature;    //required
        public Asn1Integer iCount;    //required

        /// <summary>
        /// Used to decode/store open extension elements.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtFeatureCount()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFeatureCount(Asn1Integer feature_, Asn1Integer iCount_)
        {
            this.feature = feature_;
            this.iCount = iCount_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFeatureCount(long feature_, long iCount_)
        {
            this.feature = new Asn1Integer(feature_);
            this.iCount = new Asn1Integer(iCount_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets all fields; Decode calls this so nothing survives from an earlier decode.
        /// </summary>
        public void Init()
        {
            feature = null;
            iCount = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode encoded ASN.1 BER and store in this structure.  This implements the virtual method inherited from Asn1Type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
        {
            // Explicit tagging consumes the SEQUENCE tag here. Otherwise implicitLength comes from
            // the caller's own tag read.
            int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implLen);
            IntHolder lenHolder = new IntHolder();

            // Both fields carry the universal INTEGER tag (0, 0, 2), so the first INTEGER read is
            // always feature and the second is always iCount.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                feature = new Asn1Integer();
                feature.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iCount = new Asn1Integer();
                iCount.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Leftover bytes after iCount are extension additions.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // A third INTEGER is taken as a duplicated root field and rejected, not stored as
                // an extension.
                if (tag.Equals(0, 0, 2))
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
            // An indefinite-length (-9999) SEQUENCE must have its end-of-contents marker consumed.
            if (explicitTagging && (implLen == -9999)) MatchTag(buffer, Asn1Tag.EOC);

        }//decode

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Written back to front: the extension first, then iCount, then feature, so feature
            // leads on the wire. Both required fields must be non-null.
            int totalBytes = 0;
            int tmp;

            if (extElem1 != null)
            {
                tmp = extElem1.Encode(buffer, false);
                totalBytes += tmp;
            }

            tmp = iCount.Encode(buffer, true);
            totalBytes += tmp;

            tmp = feature.Encode(buffer, true);
            totalBytes += tmp;

            if (explicitTagging)
            {
                // The header is added last so that its length covers the contents already written.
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

            if (feature != null)
            {
                feature.Print(_out, "feature", _level + 1);
            }

            if (iCount != null)
            {
                iCount.Print(_out, "iCount", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");
        }//print

    }//class AsnMgmtFeatureCount
}//namespace
