/*
 * Holds a user name and a password as two UTF8String members of a BER SEQUENCE, with any unknown
 * trailing elements kept in extElem1. Both members share universal tag 12, so Decode tells them
 * apart only by position: the first is the user name and the second is the password. Encode writes
 * the extensions, the password and the user name in that reverse order, then an optional SEQUENCE
 * header. Print shows whichever fields are set. Every constructor registers the key from
 * _UC_Server_Access_Protocol_SystemValues through SetKey.
 */
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
    /// <summary>
    /// Sequence
    ///     u8sUserName	UTF8String	
    ///     u8sPassword	UTF8String	
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class SystemLoginArgument : Asn1Type
    {
        public Asn1UTF8String u8sUserName;
        public Asn1UTF8String u8sPassword;
        public Asn1OpenExt extElem1;

        public SystemLoginArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemLoginArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_)
        {
            u8sUserName = u8sUserName_;
            u8sPassword = u8sPassword_;
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        public SystemLoginArgument(string u8sUserName_, string u8sPassword_)
        {
            u8sUserName = new Asn1UTF8String(u8sUserName_);
            u8sPassword = new Asn1UTF8String(u8sPassword_);
            this.SetKey(_UC_Server_Access_Protocol_SystemValues._rtkey);
        }

        /// <summary>
        /// Nulls all three fields, so a reused instance keeps nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
            u8sUserName = null;
            u8sPassword = null;
            extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // An explicit tag is matched here; with implicit tagging the caller has already read
            // the tag and passes the content length.
            int nonTaggedLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext bcontext = new Asn1BerDecodeContext(buffer, nonTaggedLength);
            IntHolder len = new IntHolder();
            // If the first UTF8String is missing, the decode throws with every field still null.
            bool condition1 = bcontext.MatchElemTag(0, 0, 12, len, false);
            if (condition1)
            {
                u8sUserName = new Asn1UTF8String();
                u8sUserName.Decode(buffer, true, len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // This element has the same tag as the one before it; its order alone makes it the
            // password.
            bool condition2 = bcontext.MatchElemTag(0, 0, 12, len, false);
            if (condition2)
            {
                u8sPassword = new Asn1UTF8String();
                u8sPassword.Decode(buffer, true, len.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            bool condition3 = !bcontext.Expired();
            if (condition3)
            {
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A third UTF8String after both members is rejected as out of order rather than
                // collected as an extension.
                bool condition4 = tag.Equals(0, 0, 12);
                if (condition4)
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Remaining elements up to the end of the sequence are stored as they are.
                while (!bcontext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }

            }
            else
            {
                extElem1 = null;
            }

            // If MatchTag gave -9999 as the length, the sequence is closed by an EOC tag that is
            // consumed here.
            if (explicitTagging && nonTaggedLength == -9999)
                MatchTag(buffer, Asn1Tag.EOC);

        }

        /// <summary>
        /// Both members must be non-null. For example, user name "ab" (4 bytes with its tag and
        /// length) and password "xyz" (5 bytes) give totLen 9, or 11 with the explicit SEQUENCE
        /// header.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int _aallen;
            if (extElem1 != null)
            {
                _aallen = extElem1.Encode(buffer, false);
                totLen += _aallen;
            }

            // The password is encoded before the user name because members are written in the
            // reverse of the order Decode reads them.
            _aallen = u8sPassword.Encode(buffer, true);
            totLen += _aallen;

            _aallen = u8sUserName.Encode(buffer, true);
            totLen += _aallen;

            if (explicitTagging)
            {
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }

            return totLen;
        }

        /// <summary>
        /// Null fields are skipped, so partial objects still print.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sUserName != null)
            {
                u8sUserName.Print(_out, "u8sUserName", _level + 1);
            }

            if (u8sPassword != null)
            {
                u8sPassword.Print(_out, "u8sPassword", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }//end compiled Sequence
}
