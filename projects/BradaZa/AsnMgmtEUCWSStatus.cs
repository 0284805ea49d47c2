/*
 * Defines a BER-encodable SEQUENCE of seven required components (four UTF8 strings, an INTEGER, a
 * BOOLEAN and a nested capabilities structure) plus optional extension content. Decode calls Init
 * to clear the fields, then reads each component in declared order within a length-bounded
 * context. Anything left over is kept in extElem1. Encode writes the same components from last to
 * first, with extensions first, and then adds the SEQUENCE header. Print writes an indented,
 * braced dump that skips null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtEUCWSStatus : Asn1Type
    {
        /// <summary>
        /// Fields are declared in wire order. Decode reads them in this order and Encode writes
        /// them in reverse, so reordering the fields means changing both methods.
        /// </summary>
        public Asn1UTF8String u8sWCSID;    //required
        public Asn1Integer iStatus;    //required
        public Asn1UTF8String u8sURL;    //required
        public Asn1UTF8String u8sUCSID;    //required
        public Asn1UTF8String u8sLastError;    //required
        public Asn1Boolean bUCConnect;    //required
        /// <summary>
        /// This nested structure is matched by a constructed SEQUENCE tag (form 32, number 16), not
        /// a primitive one.
        /// </summary>
        public AsnMgmtEUCWSCapabilities capabilities;    //required

        /// <summary>
        /// Used to decode/store open extension elements.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtEUCWSStatus()
        {
            // Every constructor sets the same runtime key from the shared values class.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtEUCWSStatus(Asn1UTF8String u8sWCSID_, Asn1Integer iStatus_, Asn1UTF8String u8sURL_, Asn1UTF8String u8sUCSID_, Asn1UTF8String u8sLastError_, Asn1Boolean bUCConnect_, AsnMgmtEUCWSCapabilities capabilities_)
        {
            this.u8sWCSID = u8sWCSID_;
            this.iStatus = iStatus_;
            this.u8sURL = u8sURL_;
            this.u8sUCSID = u8sUCSID_;
            this.u8sLastError = u8sLastError_;
            this.bUCConnect = bUCConnect_;
            this.capabilities = capabilities_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtEUCWSStatus(string u8sWCSID_, long iStatus_, string u8sURL_, string u8sUCSID_, string u8sLastError_, bool bUCConnect_, AsnMgmtEUCWSCapabilities capabilities_)
        {
            // Plain .NET values are wrapped in new ASN.1 objects, but capabilities is stored by
            // reference, so the caller and this object share that instance.
            this.u8sWCSID = new Asn1UTF8String(u8sWCSID_);
            this.iStatus = new Asn1Integer(iStatus_);
            this.u8sURL = new Asn1UTF8String(u8sURL_);
            this.u8sUCSID = new Asn1UTF8String(u8sUCSID_);
            this.u8sLastError = new Asn1UTF8String(u8sLastError_);
            this.bUCConnect = new Asn1Boolean(bUCConnect_);
            this.capabilities = capabilities_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Sets every component to null. Decode calls it first, so a reused instance keeps nothing
        /// from an earlier value. After a failed decode, only the fields read before the failure
        /// are set.
        /// </summary>
        public void Init()
        {
            u8sWCSID = null;
            iStatus = null;
            u8sURL = null;
            u8sUCSID = null;
            u8sLastError = null;
            bUCConnect = null;
            capabilities = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode encoded ASN.1 BER and store in this structure.  This implements the virtual method inherited from Asn1Type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used. Otherwise the caller has already read the tag and passes the length in.
            int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            // The context limits reading to this sequence's length, so Expired becomes true once
            // all of its content has been consumed.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implLen);
            IntHolder lenHolder = new IntHolder();

            // The arguments are tag class, form and number, so 0,0,12 is a universal primitive
            // UTF8String. Each required field must come next in order, or
            // Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sWCSID = new Asn1UTF8String();
                u8sWCSID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 2 is INTEGER.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iStatus = new Asn1Integer();
                iStatus.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sURL = new Asn1UTF8String();
                u8sURL.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sUCSID = new Asn1UTF8String();
                u8sUCSID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sLastError = new Asn1UTF8String();
                u8sLastError.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 1 is BOOLEAN.
            if (context.MatchElemTag(0, 0, 1, lenHolder, false))
            {
                bUCConnect = new Asn1Boolean();
                bUCConnect.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                capabilities = new AsnMgmtEUCWSCapabilities();
                capabilities.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Bytes left after the seven required fields are treated as extension content.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // Leftover content that starts with the tag of a root component type is rejected
                // as out of order or repeated. For example, a second INTEGER after capabilities
                // raises Asn1SeqOrderException instead of being kept as an extension.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 0, 1) || tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt(); // default extElem1 initialization 
                // The remaining components are stored undecoded in extElem1 until the sequence
                // length runs out.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // When the matched length was -9999, the sequence ends with an end-of-contents tag. It
            // is consumed here so the buffer is left after this value.
            if (explicitTagging && (implLen == -9999)) MatchTag(buffer, Asn1Tag.EOC);

        }//decode

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int tmp;

            // Extension content is written first because writing runs from the last component to
            // the first. The SEQUENCE header is added afterwards from the summed length, so the
            // encoding grows from its end toward its start.
            if (extElem1 != null)
            {
                tmp = extElem1.Encode(buffer, false);
                totalBytes += tmp;
            }

            // Required components are used without null checks, so all seven must be set before
            // encoding.
            tmp = capabilities.Encode(buffer, true);
            totalBytes += tmp;

            tmp = bUCConnect.Encode(buffer, true);
            totalBytes += tmp;

            tmp = u8sLastError.Encode(buffer, true);
            totalBytes += tmp;

            tmp = u8sUCSID.Encode(buffer, true);
            totalBytes += tmp;

            tmp = u8sURL.Encode(buffer, true);
            totalBytes += tmp;

            tmp = iStatus.Encode(buffer, true);
            totalBytes += tmp;

            tmp = u8sWCSID.Encode(buffer, true);
            totalBytes += tmp;

            if (explicitTagging)
            {
                // The header's byte count is added so the caller receives the full encoded size.
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;

        }//encode

        /// <summary>
        /// Method to print out the contents of this ASN.1 value.  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Each non-null component is printed one level deeper, and the nested capabilities
            // prints its own braced block.
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sWCSID != null)
            {
                u8sWCSID.Print(_out, "u8sWCSID", _level + 1);
            }

            if (iStatus != null)
            {
                iStatus.Print(_out, "iStatus", _level + 1);
            }

            if (u8sURL != null)
            {
                u8sURL.Print(_out, "u8sURL", _level + 1);
            }

            if (u8sUCSID != null)
            {
                u8sUCSID.Print(_out, "u8sUCSID", _level + 1);
            }

            if (u8sLastError != null)
            {
                u8sLastError.Print(_out, "u8sLastError", _level + 1);
            }

            if (bUCConnect != null)
            {
                bUCConnect.Print(_out, "bUCConnect", _level + 1);
            }

            if (capabilities != null)
            {
                capabilities.Print(_out, "capabilities", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");
        }//print

    }//class AsnMgmtEUCWSStatus
}//namespace
