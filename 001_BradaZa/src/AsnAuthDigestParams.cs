/*
 * Holds the parameters of a digest authentication exchange as an extensible ASN.1 SEQUENCE and
 * converts it to and from BER. Decode reads three required UTF8String fields (nonce, opaque, qop)
 * in that order, then the optional algorithm and realm under implicit context tags [0] and [1],
 * then gathers any further elements into an open extension. Encode writes the same parts in
 * reverse, extension first, and Print dumps whichever fields are set as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa {
public class AsnAuthDigestParams : Asn1Type {

    /* Public Properties */

    public Asn1UTF8String nonce;
    public Asn1UTF8String opaque;
    public Asn1UTF8String qop;
    public Asn1UTF8String algorithm;
    public Asn1UTF8String realm;
    /// <summary>
    /// Trailing elements of unknown type found by Decode; kept so that Encode writes them back out,
    /// and null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */

    public AsnAuthDigestParams () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    public AsnAuthDigestParams (Asn1UTF8String nonce_, Asn1UTF8String opaque_,
                                Asn1UTF8String qop_, Asn1UTF8String algorithm_,
                                Asn1UTF8String realm_) : base ()
    {
        this.nonce = nonce_;
        this.opaque = opaque_;
        this.qop = qop_;
        this.algorithm = algorithm_;
        this.realm = realm_;
        SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    /// <summary>
    /// algorithm and realm stay null here, so Encode leaves out both optional fields.
    /// </summary>
    public AsnAuthDigestParams (Asn1UTF8String nonce_, Asn1UTF8String opaque_,
                                Asn1UTF8String qop_) : base ()
    {
        this.nonce = nonce_;
        this.opaque = opaque_;
        this.qop = qop_;
        
        SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    public AsnAuthDigestParams (string nonce_, string opaque_,
                                string qop_, string algorithm_,
                                string realm_) : base ()
    {
        this.nonce = new Asn1UTF8String (nonce_);
        this.opaque = new Asn1UTF8String (opaque_);
        this.qop = new Asn1UTF8String (qop_);
        this.algorithm = new Asn1UTF8String (algorithm_);
        this.realm = new Asn1UTF8String (realm_);
        SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    public AsnAuthDigestParams (string nonce_, string opaque_,
                                string qop_) : base ()
    {
        this.nonce = new Asn1UTF8String (nonce_);
        this.opaque = new Asn1UTF8String (opaque_);
        this.qop = new Asn1UTF8String (qop_);

        SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }
    
    /* Public Methods */

    public void Init ()
    {
        // Decode calls this first, so a reused instance keeps nothing from an earlier decode and
        // any optional field absent from the input ends up null.
        nonce = null;
        opaque = null;
        qop = null;
        algorithm = null;
        realm = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging,
                                 int implicitLength)
    {
        // With explicit tagging the SEQUENCE tag is matched here and its length taken from it;
        // otherwise the caller has already read the tag and passes the length in. Either way the
        // value may be Asn1Status.INDEFLEN.
        int selSeqLen = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext berDecContext = new Asn1BerDecodeContext (buffer, selSeqLen);        
        IntHolder holder = new IntHolder ();

        // Universal tag 12 is UTF8String; each required field is decoded together with its own
        // tag, and a missing one raises Asn1MissingRequiredException, so the three must arrive in
        // exactly this order.
        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
            nonce = new Asn1UTF8String ();                
            nonce.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
            opaque = new Asn1UTF8String ();                 
            opaque.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        if (berDecContext.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12,
                                        holder, false)) {
        qop = new Asn1UTF8String ();                         
        qop.Decode (buffer, true, holder.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);

        // algorithm and realm are implicitly tagged [0] and [1]: the context tag takes the place
        // of the UTF8String tag, so the content is decoded with explicitTagging false and the
        // length left in holder. An absent tag is not an error and leaves the field null.
        if (berDecContext.MatchElemTag (Asn1Tag.CTXT, Asn1Tag.PRIM, 0,
                                        holder, true)) {
        algorithm = new Asn1UTF8String ();                         
        algorithm.Decode (buffer, false, holder.mValue);
        }

        if (berDecContext.MatchElemTag (Asn1Tag.CTXT, Asn1Tag.PRIM, 1, holder, true)) {
        realm = new Asn1UTF8String ();                         
        realm.Decode (buffer, false, holder.mValue);
        }

        // Anything left after realm is an extension, unless its tag matches a known field, e.g. a
        // second UTF8String or a repeated [1], which means fields out of order and raises
        // Asn1SeqOrderException. All remaining elements go into one Asn1OpenExt.
        if (!berDecContext.Expired ()) {
            Asn1Tag nextTag = buffer.PeekTag ();
            if (nextTag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
                nextTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 0) ||         
                nextTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 1)) 
            {
                throw new Asn1SeqOrderException ();
            }
            extElem1 = new Asn1OpenExt ();
            while (!berDecContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else extElem1 = null;

        // An indefinite-length SEQUENCE read with its own tag ends in an end-of-contents marker,
        // which is consumed here so the next read starts after this value.
        if (explicitTagging && selSeqLen == Asn1Status.INDEFLEN)
            MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Parts are encoded last to first, each content before its tag and length, which matches a
    /// buffer filled from the end, so on the wire they come out in declaration order. Returns the
    /// bytes written; nonce, opaque and qop are used without a null check and must be set.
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

        /* OPTIONAL */
        
        if (realm != null) {
            len = realm.Encode (buffer, false);
            seqLen += len;
            // len is realm's content length, so the [1] header wraps exactly those bytes; e.g. 5
            // content bytes get a 2-byte header and seqLen grows by 7.
            seqLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len);
        }

        /* OPTIONAL */
        
        if (algorithm != null) {
            len = algorithm.Encode (buffer, false);
            seqLen += len;
            seqLen += buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 0, len);
        }
                                
        len = qop.Encode (buffer, true);
        seqLen += len;
                                
        len = opaque.Encode (buffer, true);
        seqLen += len;

        len = nonce.Encode (buffer, true);
        seqLen += len;

        // seqLen, the total of all part encodings, becomes the SEQUENCE length; without explicit
        // tagging the caller writes its own tag.
        if (explicitTagging)
            seqLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, seqLen);
        return seqLen;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (nonce != null)
            nonce.Print (_out, "nonce", _level + 1);

        if (opaque != null)
            opaque.Print (_out, "opaque", _level + 1);

        if (qop != null)
            qop.Print (_out, "qop", _level + 1);

        if (algorithm != null)
            algorithm.Print (_out, "algorithm", _level + 1);

        if (realm != null)
            realm.Print (_out, "realm", _level + 1);

        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
