/*
 * Maps an admin login sequence to and from BER. The sequence holds a required UTF-8 username, a
 * required password choice, and any unknown trailing components kept as an open extension. Decode
 * consumes the SEQUENCE tag when explicit tagging is on, clears the fields through Init, then
 * reads username, password and extension in that fixed order, throwing when a required part is
 * absent. Encode writes the same parts last-to-first into the reverse-filled buffer and then
 * prefixes the SEQUENCE tag, so the bytes come out in declaration order. Print writes an indented,
 * brace-nested text form.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnAdminLogin : Asn1Type
    {
        public Asn1UTF8String u8sAdminUsername;
        public AsnAdminLogin_adminPassword adminPassword;
        /// <summary>
        /// Collects every component found after the password; null when there are none, and then
        /// nothing extra is encoded.
        /// </summary>
        public Asn1OpenExt extElem1;
        // Constructors
        public AsnAdminLogin()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        public AsnAdminLogin(Asn1UTF8String u8sAdminUsername_, AsnAdminLogin_adminPassword adminPassword_)
        {
            u8sAdminUsername = u8sAdminUsername_;
            adminPassword = adminPassword_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        public AsnAdminLogin(string u8sAdminUsername_, AsnAdminLogin_adminPassword adminPassword_)
        {
            u8sAdminUsername = new Asn1UTF8String(u8sAdminUsername_);
            adminPassword = adminPassword_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Nulls all three fields so that a reused instance keeps nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
            u8sAdminUsername = null;
            adminPassword = null;
            extElem1 = null;
        }


        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is read here and its length bounds the
            // context; otherwise the caller has already read the tag and passes the length in.
            int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder lenHolder = new IntHolder();

            // Asn1UTF8String u8sAdminUsername
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                this.u8sAdminUsername = new Asn1UTF8String();
                u8sAdminUsername.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // AsnAdminLogin_adminPassword adminPassword
            if (!context.Expired())
            {
                Asn1Tag elemTag = buffer.PeekTag();
                // PeekTag leaves the tag in the buffer so the password choice can read it itself;
                // only the two tags that choice decodes are accepted, and anything else counts as
                // a missing password.
                if (elemTag.Equals(0x80, 0, 0)
                    || elemTag.Equals(0x80, 0, 1))
                {
                    this.adminPassword = new AsnAdminLogin_adminPassword();
                    adminPassword.Decode(buffer, true, lenHolder.mValue);
                }
                else throw new Asn1MissingRequiredException(buffer);
            }
            else throw new Asn1MissingRequiredException(buffer);
            
            // open type extension
            if (!context.Expired())
            {
                Asn1Tag extTag = buffer.PeekTag();
                // A UTF-8 string tag here would be another username after the known components, so
                // it is rejected as out of order instead of being kept as an extension.
                if (extTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                {
                    throw new Asn1SeqOrderException(); 
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When the sequence length came back as -9999, the contents end with an
            // end-of-contents tag, which is consumed here so the next reader starts after it.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int reverseLen = 0;
            int encodeLen;

            // open type extension
            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                reverseLen += encodeLen;
            }

            // AsnAdminLogin_adminPassword adminPassword
            encodeLen = adminPassword.Encode(buffer, true);
            reverseLen += encodeLen;

            // Asn1UTF8String u8sAdminUsername
            encodeLen = u8sAdminUsername.Encode(buffer, true);
            reverseLen += encodeLen;

            if (explicitTagging)
            {
                // Example: a 7-byte username and a 10-byte password give 17, and a one-byte tag
                // plus a one-byte length bring the returned total to 19.
                reverseLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseLen);
            }

            return reverseLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sAdminUsername != null) u8sAdminUsername.Print(_out, "u8sAdminUsername", _level + 1);
            if (adminPassword != null) adminPassword.Print(_out, "adminPassword", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
