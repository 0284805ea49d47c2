/*
 * Holds two required components, an integer and a SEQUENCE-typed settings block, plus optional
 * unknown extensions, and moves them to and from BER. Decode expects the integer first and the
 * settings second, failing if either is absent, then gathers the remaining elements into extElem1.
 * Encode makes its calls in the reverse order (extension, settings, integer, header) so that the
 * bytes come out with the integer first. Print lists the members as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtSetUMInterfaceSettingsArgument : Asn1Type
    {

        public Asn1Integer iInterfaceType;

        public AsnMgmtUserManagerActiveDirectorySettings settings;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetUMInterfaceSettingsArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetUMInterfaceSettingsArgument(Asn1Integer iInterfaceType_, AsnMgmtUserManagerActiveDirectorySettings settings_)
        {
            iInterfaceType = iInterfaceType_;
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Takes the integer as a long and wraps it in a new Asn1Integer.
        /// </summary>
        public AsnMgmtSetUMInterfaceSettingsArgument(long iInterfaceType_, AsnMgmtUserManagerActiveDirectorySettings settings_)
        {
            iInterfaceType = new Asn1Integer(iInterfaceType_);
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }



        public void Init()
        {
            iInterfaceType = null;
            settings = null;
            extElem1 = null;
        }


    	override public void Decode
        (
            Asn1BerDecodeBuffer buffer
            , bool explicitTagging
            , int implicitLength
        )
        {
            int len;
            if (explicitTagging)
                len = MatchTag(buffer, Asn1Tag.SEQUENCE);
            else
                len = implicitLength;

            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Primitive universal tag 2 is INTEGER; it must be the first element, and anything
            // else aborts decoding as a missing required field.
            if (subBuffer.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iInterfaceType = new Asn1Integer();
                iInterfaceType.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // The same lenHolder is reused; it now receives the length of the settings element,
            // which must come straight after the integer.
            if (subBuffer.MatchElemTag(0, 0x20, 16, lenHolder, false))
            {
                settings = new AsnMgmtUserManagerActiveDirectorySettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Decode extension additions
            if (!subBuffer.Expired())
            {
                Asn1Tag nextTag = buffer.PeekTag();

                // Either root tag appearing again means a duplicated or misordered component, so
                // it is rejected instead of being taken as an extension.
                if (nextTag.Equals(0, 0, 2) || nextTag.Equals(0, 0x20, 16)) throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!subBuffer.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }

            if (explicitTagging)
            {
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

            // settings is encoded before iInterfaceType because these calls run opposite to wire
            // order; swapping them would put the settings first in the output, and Decode requires
            // the integer first. Both fields must be non-null here.
            encodedLen = settings.Encode(buffer, true);
            totalEncodedLen += encodedLen;
            // Example: an interface type of 1 takes one content byte, so with its tag and length
            // the integer adds 3 to whatever settings contributed.
            encodedLen = iInterfaceType.Encode(buffer, true);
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


            if (iInterfaceType != null) iInterfaceType.Print(_out, "iInterfaceType", _level + 1);
            if (settings != null) settings.Print(_out, "settings", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
