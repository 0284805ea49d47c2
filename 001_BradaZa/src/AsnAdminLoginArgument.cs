/*
 * Encodes and decodes the admin login argument in BER, with the same layout as the admin login
 * sequence: a required UTF-8 username, a required password choice and an open extension for
 * unknown trailing parts. Decode resets all fields, reads the parts in order inside the
 * length-bounded context and throws when a required one is missing or a known tag shows up again
 * among the extensions. Encode builds the bytes backwards, from extension to username, then adds
 * the SEQUENCE tag when asked, and returns the byte count written.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminLoginArgument : Asn1Type
{
    public  Asn1UTF8String u8sAdminUsername;
    public  AsnAdminLoginArgument_adminPassword adminPassword;
    public  Asn1OpenExt extElem1;
    // Constructors
    public AsnAdminLoginArgument()
    {
        // The parameterless form leaves all fields null; they must be set, or filled by Decode,
        // before Encode is called.
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    public AsnAdminLoginArgument(Asn1UTF8String u8sAdminUsername_, AsnAdminLoginArgument_adminPassword adminPassword_)
    {
            u8sAdminUsername = u8sAdminUsername_;
            adminPassword = adminPassword_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    public AsnAdminLoginArgument(string u8sAdminUsername_, AsnAdminLoginArgument_adminPassword adminPassword_)
    {
            u8sAdminUsername = new Asn1UTF8String(u8sAdminUsername_);
            adminPassword = adminPassword_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

        /// <summary>
        /// Decode calls this first so that fields absent from the new input stay null instead of
        /// keeping old values.
        /// </summary>
        public void Init()
        {
            u8sAdminUsername = null;
            adminPassword = null;
            extElem1 = null;
        }


    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // totalLen is the sequence content length, taken from the tag when explicit tagging is on
        // or from the caller otherwise.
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

        // AsnAdminLoginArgument_adminPassword adminPassword
        if (!context.Expired())
        {
            Asn1Tag elemTag = buffer.PeekTag();
            // The tag is only peeked, not consumed, so the password choice's own Decode still sees
            // it and picks plain or crypted from it.
            if( elemTag.Equals(0x80, 0, 0)
            || elemTag.Equals(0x80, 0, 1))
            {
                this.adminPassword = new AsnAdminLoginArgument_adminPassword();
                adminPassword.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // open type extension
        if (!context.Expired())
        {
            Asn1Tag extTag = buffer.PeekTag();
            // A UTF-8 string tag after the password means a root field is repeated or out of
            // place, so decoding stops here instead of storing it as an extension.
            if (extTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
            {
                    throw new Asn1SeqOrderException(); 
            }
            extElem1 = new Asn1OpenExt();
            // Every component left before the context runs out goes into the one extension holder,
            // in the order read.
            while(!context.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        
        // A -9999 length means the sequence is closed by an end-of-contents tag, which must be
        // consumed to keep the buffer aligned.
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
        if( extElem1 != null )
        {
            // The extension is written first because the buffer fills from the end, which leaves
            // it last in the output.
            encodeLen = extElem1.Encode(buffer, false);
            reverseLen += encodeLen;
        }

        // AsnAdminLoginArgument_adminPassword adminPassword
        encodeLen = adminPassword.Encode(buffer, true);
        reverseLen += encodeLen;

        // Asn1UTF8String u8sAdminUsername
        encodeLen = u8sAdminUsername.Encode(buffer, true);
        reverseLen += encodeLen;

        if (explicitTagging)
        {
            // The tag and length wrap all bytes written so far; reverseLen then includes them and
            // is the full encoded size.
            reverseLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseLen );
        }

        return reverseLen;
    }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if( u8sAdminUsername != null ) u8sAdminUsername.Print(_out, "u8sAdminUsername", _level + 1);
            if( adminPassword != null ) adminPassword.Print(_out, "adminPassword", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }


    }
}
