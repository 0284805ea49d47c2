/*
 * Defines a BER-encodable SEQUENCE holding a UTF8 string and two INTEGERs, plus optional extension
 * content. Decode clears the fields through Init, then matches each component in declared order
 * within the sequence length. It rejects leftover content tagged like a root field and collects
 * any other leftovers into extElem1. Encode writes the fields in reverse and then adds the
 * SEQUENCE header. Print writes an indented dump of the non-null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtFetchMetaDNsArgument : Asn1Type
    {
        /// <summary>
        /// Declared in wire order. Decode reads u8sMetaServer, then iPort, then iForceSSL, and
        /// Encode writes them in the opposite order.
        /// </summary>
        public Asn1UTF8String u8sMetaServer;    //required
        public Asn1Integer iPort;    //required
        public Asn1Integer iForceSSL;    //required

        /// <summary>
        /// Used to decode/store open extension elements.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AsnMgmtFetchMetaDNsArgument()
        {
            // Each constructor sets the same runtime key from the shared values class.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFetchMetaDNsArgument(Asn1UTF8String u8sMetaServer_, Asn1Integer iPort_, Asn1Integer iForceSSL_)
        {
            this.u8sMetaServer = u8sMetaServer_;
            this.iPort = iPort_;
            this.iForceSSL = iForceSSL_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AsnMgmtFetchMetaDNsArgument(string u8sMetaServer_, long iPort_, long iForceSSL_)
        {
            // The plain values are wrapped in new ASN.1 objects.
            this.u8sMetaServer = new Asn1UTF8String(u8sMetaServer_);
            this.iPort = new Asn1Integer(iPort_);
            this.iForceSSL = new Asn1Integer(iForceSSL_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Called at the start of Decode so no earlier values survive. A failed decode leaves only
        /// the fields read before the failure.
        /// </summary>
        public void Init()
        {
            u8sMetaServer = null;
            iPort = null;
            iForceSSL = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode encoded ASN.1 BER and store in this structure.  This implements the virtual method inherited from Asn1Type.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here to get the length. Otherwise
            // the caller has read the tag and supplies the length.
            int implLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implLen);
            IntHolder lenHolder = new IntHolder();

            // A universal primitive UTF8String (tag 12) must come first, or
            // Asn1MissingRequiredException is thrown.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sMetaServer = new Asn1UTF8String();
                u8sMetaServer.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // iPort and iForceSSL both use INTEGER tag 2, so only their position tells them apart.
            // Values sent in swapped order decode into the wrong fields without an error.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iPort = new Asn1Integer();
                iPort.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iForceSSL = new Asn1Integer();
                iForceSSL.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Content left after the three required fields is either an out-of-order field or
            // extension data.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();

                // A leftover UTF8String or INTEGER is rejected with Asn1SeqOrderException. For
                // example, a fourth INTEGER is not accepted as an extension.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt(); // default extElem1 initialization 
                // Every remaining component is collected undecoded until the sequence length is
                // used up.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // When the matched length was -9999, a closing end-of-contents tag follows and is
            // consumed here.
            if (explicitTagging && (implLen == -9999)) MatchTag(buffer, Asn1Tag.EOC);

        }//decode

        /// <summary>
        /// Method to encode this structure into the supplied buffer using the Basic Encoding Rules (BER).  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int tmp;

            // Writing runs from the last component to the first, so extension content goes first
            // and the SEQUENCE header is added last, sized from the running total.
            if (extElem1 != null)
            {
                tmp = extElem1.Encode(buffer, false);
                totalBytes += tmp;
            }

            // There is no null check here, so all three required fields must be set before
            // encoding.
            tmp = iForceSSL.Encode(buffer, true);
            totalBytes += tmp;

            tmp = iPort.Encode(buffer, true);
            totalBytes += tmp;

            tmp = u8sMetaServer.Encode(buffer, true);
            totalBytes += tmp;

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;

        }//encode

        /// <summary>
        /// Method to print out the contents of this ASN.1 value.  This implements the virtual method inherited from class Asn1Type.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Prints a braced block with each non-null field one level deeper.
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sMetaServer != null)
            {
                u8sMetaServer.Print(_out, "u8sMetaServer", _level + 1);
            }

            if (iPort != null)
            {
                iPort.Print(_out, "iPort", _level + 1);
            }

            if (iForceSSL != null)
            {
                iForceSSL.Print(_out, "iForceSSL", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);

            _out.WriteLine("}");
        }//print

    }//class AsnMgmtFetchMetaDNsArgument
}//namespace
