/*
 * Holds enhanced authentication data (a username, an authorisation name, a method name and
 * credential bytes) as an extensible ASN.1 SEQUENCE and converts it to and from BER. Decode
 * requires all four fields in that order, the first three as UTF8String (universal tag 12) and the
 * credentials as OCTET STRING (universal tag 4), and collects any trailing elements into an open
 * extension. Encode writes them back in reverse, extension first, and Print dumps the fields that
 * are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa {
public class AsnAuthenticationEnhanced : Asn1Type {

    /* Public Properties */

    public Asn1UTF8String u8sClientUsername;
    public Asn1UTF8String u8sClientUsernameAuthorisation;
    public Asn1UTF8String u8sAuthenticationMethod;
    /// <summary>
    /// Raw credential bytes, carried as an OCTET STRING rather than as text.
    /// </summary>
    public Asn1OctetString sAuthCredetials;
    /// <summary>
    /// Trailing elements of unknown type kept from Decode so that Encode writes them out again;
    /// null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnAuthenticationEnhanced () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    public AsnAuthenticationEnhanced (Asn1UTF8String u8sClientUsername_, Asn1UTF8String u8sClientUsernameAuthorisation_,  Asn1UTF8String u8sAuthenticationMethod_, Asn1OctetString sAuthCredetials_) : base ()
    {
        this.u8sClientUsername = u8sClientUsername_;
        this.u8sClientUsernameAuthorisation = u8sClientUsernameAuthorisation_;
        this.u8sAuthenticationMethod = u8sAuthenticationMethod_;
        this.sAuthCredetials = sAuthCredetials_;
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Converts each string to a UTF8String and wraps the byte array in an OCTET STRING; extElem1
    /// stays null.
    /// </summary>
    public AsnAuthenticationEnhanced (string u8sClientUsername_, string u8sClientUsernameAuthorisation_,  string u8sAuthenticationMethod_, byte[] sAuthCredetials_) : base ()
    {
        this.u8sClientUsername = new Asn1UTF8String (u8sClientUsername_);
        this.u8sClientUsernameAuthorisation = new Asn1UTF8String (u8sClientUsernameAuthorisation_);
        this.u8sAuthenticationMethod = new Asn1UTF8String (u8sAuthenticationMethod_);
        this.sAuthCredetials = new Asn1OctetString (sAuthCredetials_);
        SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /* Public Methods */

    public void Init ()
    {
        // Decode calls this first, so a reused instance keeps nothing from an earlier decode.
        u8sClientUsername = null;
        u8sClientUsernameAuthorisation = null;
        u8sAuthenticationMethod = null;
        sAuthCredetials = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging,
                                 int implicitLength)
    {
        // The SEQUENCE length comes from the matched tag under explicit tagging, else from the
        // caller's implicitLength; it may be Asn1Status.INDEFLEN.
        int selSeqLen = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext berDecContext = new Asn1BerDecodeContext (buffer, selSeqLen);        
        IntHolder holder = new IntHolder ();

        // Every field here is required: each missing tag raises Asn1MissingRequiredException, and
        // each field decodes with its own universal tag, so the input must hold them in exactly
        // this order.
        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
            u8sClientUsername = new Asn1UTF8String ();                
            u8sClientUsername.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
            u8sClientUsernameAuthorisation = new Asn1UTF8String ();                 
            u8sClientUsernameAuthorisation.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);


        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
        u8sAuthenticationMethod = new Asn1UTF8String ();                         
        u8sAuthenticationMethod .Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);


        // Tag 4 is OCTET STRING, which sets the credentials apart from the three strings before
        // them.
        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 4,
                                        holder, false)) {
        sAuthCredetials = new Asn1OctetString ();                         
        sAuthCredetials.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);


        // Leftover elements form the extension unless the next tag is 12 or 4, a known field type
        // after all four fields were read, which raises Asn1SeqOrderException.
        if (!berDecContext.Expired ()) {
            Asn1Tag nextTag = buffer.PeekTag ();
            if (nextTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
                nextTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 4))
                throw new Asn1SeqOrderException ();
            extElem1 = new Asn1OpenExt ();
            while (!berDecContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else extElem1 = null;

        // An indefinite-length SEQUENCE read with its own tag ends in an end-of-contents marker,
        // consumed here so the next read starts after this value.
        if (explicitTagging && selSeqLen == Asn1Status.INDEFLEN)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Fields are encoded last to first, matching a buffer filled from the end, so on the wire they
    /// appear in declaration order followed by the extension. All four fields are used without a
    /// null check and must be set.
    /// </summary>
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

        len = sAuthCredetials.Encode (buffer, true);
        seqLen += len;

        len = u8sAuthenticationMethod.Encode (buffer, true);
        seqLen += len;

        len = u8sClientUsernameAuthorisation.Encode (buffer, true);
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

        if (u8sClientUsernameAuthorisation != null)
            u8sClientUsernameAuthorisation.Print (_out, "u8sClientUsernameAuthorisation", _level + 1);

        if (u8sAuthenticationMethod != null)
            u8sAuthenticationMethod.Print (_out, "u8sAuthenticationMethod", _level + 1);

        if (sAuthCredetials != null)
            sAuthCredetials.Print (_out, "sAuthCredetials", _level + 1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
