/*
 * BradaZa/AsnSetMetaSettingsArgument.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a SEQUENCE of a required enumerated password-encryption value, a required
    /// directory-settings record and optional extension components to and from BER, and prints it
    /// as text. Decode resets the fields through Init, reads the two root components in their fixed
    /// order, then gathers the rest into extElem1. Encode walks the same parts in reverse,
    /// extensions first, because the buffer is filled back to front and the SEQUENCE header is
    /// prepended once the content length is known.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetMetaSettingsArgument : Asn1Type
    {
        public AsnMetaDirectoryPasswordEncryption eSendPlainPassword;
        public AsnMetaDirectorySettings metasettings;
        public Asn1OpenExt extElem1;

        public AsnSetMetaSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnSetMetaSettingsArgument(AsnMetaDirectoryPasswordEncryption eSendPlainPassword_, AsnMetaDirectorySettings metasettings_)
        {
            eSendPlainPassword = eSendPlainPassword_;
            metasettings = metasettings_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Takes the enumeration as a plain int and wraps it in AsnMetaDirectoryPasswordEncryption;
        /// otherwise it matches the constructor above.
        /// </summary>
        public AsnSetMetaSettingsArgument(int eSendPlainPassword_, AsnMetaDirectorySettings metasettings_)
        {
            eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption(eSendPlainPassword_);
            metasettings = metasettings_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            eSendPlainPassword = null;
            metasettings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode default int 'eSendPlainPassword'
            if (context.MatchElemTag(0, 0, 10, lenHolder, false))
            {
                // Tag (0, 0, 10) is the universal ENUMERATED tag. Root components are matched
                // strictly in order, so a message that sends the settings record before the
                // enumeration fails right here with a missing-required exception.
                eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption();
                eSendPlainPassword.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode default seq 'metasettings'
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                // The settings record must come next, tagged as a universal constructed SEQUENCE
                // (0, 32, 16).
                metasettings = new AsnMetaDirectorySettings();
                metasettings.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // Seeing either root tag again after both were read means a repeated or misplaced
                // root component, which is rejected rather than kept as an extension.
                if (peekTag.Equals(0, 0, 10) || peekTag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            // With explicit tagging and a length of -9999, the code expects an end-of-contents
            // marker after the contents and consumes it here.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totLen += seqLen;
            }

            // Both root fields are used without null checks, so an instance built with the default
            // constructor must have them assigned before Encode.
            seqLen = metasettings.Encode(buffer, true);
            totLen += seqLen;

            seqLen = eSendPlainPassword.Encode(buffer, true);
            totLen += seqLen;

            if (explicitTagging)
            {
                // Example: with 4 bytes of extensions, a 10-byte settings record and a 3-byte
                // enumeration, totLen is 17 before this line. A one-byte tag and a one-byte
                // short-form length make it 19.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (eSendPlainPassword != null)
            {
                eSendPlainPassword.Print(_out, "eSendPlainPassword", _level + 1);
            }
            if (metasettings != null)
            {
                metasettings.Print(_out, "metasettings", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
