/*
 * Carries a single required integer and any extension elements that follow it, encoded as a BER
 * SEQUENCE. Decode resets the object, insists on an INTEGER as the first element, and collects the
 * rest of the outer content into extElem1. Encode writes the extension, the integer and then the
 * optional SEQUENCE header, and Print dumps the members.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtSetUMModeArgument : Asn1Type
    {

        public Asn1Integer iType;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetUMModeArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetUMModeArgument(Asn1Integer iType_)
        {
            iType = iType_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Accepts a plain long and wraps it in a new Asn1Integer.
        /// </summary>
        public AsnMgmtSetUMModeArgument(long iType_)
        {
            iType = new Asn1Integer(iType_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }



        public void Init()
        {
            iType = null;
            extElem1 = null;
        }


    	override public void Decode
        (
            Asn1BerDecodeBuffer buffer
            , bool explicitTagging
            , int implicitLength
        )
        {
            // len is the outer content length, taken from the matched SEQUENCE header when
            // explicitTagging is true and from implicitLength otherwise.
            int len;
            if (explicitTagging)
                len = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else
                len = implicitLength;

            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            if (subBuffer.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iType = new Asn1Integer();
                iType.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Decode extension additions
            if (!subBuffer.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // An INTEGER tag here would be a second copy of iType, which counts as an ordering
                // error rather than an extension.
                if (nextTag.Equals(0, 0, 2)) throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!subBuffer.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }

            if (explicitTagging)
            {
                // Only when the outer header match returned -9999 is an EOC tag expected and
                // consumed after the content.
                if (len == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        override public int Encode(
            Asn1BerEncodeBuffer buffer
            , bool explicitTagging
        )
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null) 
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // Example: an iType of 300 needs two content bytes, so with its tag and length it
            // writes 4; with no extension and explicit tagging, the method returns 6.
            encodedLen = iType.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;
        }


        override public void Print(
            System.IO.TextWriter _out
            , String _varName
            , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (iType != null) iType.Print(_out, "iType", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
