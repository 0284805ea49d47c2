/*
 * Holds a username and password pair as an extensible ASN.1 SEQUENCE of two required UTF8String
 * fields and converts it to and from BER. Decode reads the username then the password, throwing if
 * either is absent, and gathers anything left into an open extension. Encode writes the extension,
 * the password and the username in that order, the reverse of the wire order, and Print dumps the
 * fields that are set, each one level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa {
public class AsnAuthenticationSimple : Asn1Type {

    /* Public Properties */

    public Asn1UTF8String u8sClientUsername;
    public Asn1UTF8String u8sClientUserPassword;   
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnAuthenticationSimple () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public AsnAuthenticationSimple (Asn1UTF8String u8sClientUsername_, Asn1UTF8String u8sClientUserPassword_) : base ()
    {
        this.u8sClientUsername = u8sClientUsername_;
        this.u8sClientUserPassword = u8sClientUserPassword_;
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Only the two required fields are set; extElem1 stays null, so Encode writes no extension.
    /// </summary>
    public AsnAuthenticationSimple (string u8sClientUsername_, string u8sClientUserPassword_) : base ()
    {
        this.u8sClientUsername = new Asn1UTF8String (u8sClientUsername_);
        this.u8sClientUserPassword = new Asn1UTF8String (u8sClientUserPassword_);

        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }
    
    /* Public Methods */

    public void Init ()
    {
        // Decode calls this first, so a reused instance keeps nothing from an earlier decode.
        u8sClientUsername = null;
        u8sClientUserPassword = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging,
                                 int implicitLength)
    {
        // The SEQUENCE length comes from the matched tag under explicit tagging, else from
        // implicitLength; it may be Asn1Status.INDEFLEN.
        int selSeqLen = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext berDecContext = new Asn1BerDecodeContext (buffer, selSeqLen);        
        IntHolder holder = new IntHolder ();

        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
            u8sClientUsername = new Asn1UTF8String ();                
            u8sClientUsername.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
            u8sClientUserPassword = new Asn1UTF8String ();                 
            u8sClientUserPassword.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // Anything left after the password is kept as an extension, but a third UTF8String (tag
        // 12) counts as a field out of order and raises Asn1SeqOrderException.
        if (!berDecContext.Expired ()) {
            Asn1Tag nextTag = buffer.PeekTag ();
            if (nextTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            while (!berDecContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else extElem1 = null;

        // Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE.
        if (explicitTagging && selSeqLen == Asn1Status.INDEFLEN)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
                                Boolean explicitTagging)
    {                        
        int seqLen = 0;
        int len;

        /* ExtensionAdditionAlternatives */

        if (extElem1 != null) {
            len = extElem1.Encode (buffer, false);
            seqLen += len;
        }

        // The password is written before the username because encoding runs backwards; both are
        // used without a null check and must be set.
        len = u8sClientUserPassword.Encode (buffer, true);
        seqLen += len;

        len = u8sClientUsername.Encode (buffer, true);
        seqLen += len;

        // seqLen, the total of all field encodings, becomes the SEQUENCE length; without explicit
        // tagging the caller writes its own tag.
        if (explicitTagging)
            seqLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, seqLen);
        return seqLen;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sClientUsername != null)
            u8sClientUsername.Print (_out, "u8sClientUsername", _level + 1);

        if (u8sClientUserPassword != null)
            u8sClientUserPassword.Print (_out, "u8sClientUserPassword", _level + 1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
