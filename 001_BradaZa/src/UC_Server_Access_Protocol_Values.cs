#region Disable warnings

// Disable "Missing XML comment for publicly visible type or member"
#pragma warning disable 1591

#region Using directives

using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

namespace BradaZa {
using ValueHolder = Com.Garlabex.Asn1.Runtime.ValueHolder;

public class AsnCtiCallFeature : Asn1Type {

    public Asn1UTF8String u8sConnectionID;
    public Asn1Integer iFeatures;

    /// <summary>
    /// Holds every component that follows the two known fields during decoding, and is null when
    /// none were present.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Every constructor sets the runtime key shared by these types, and the constructors that take
    /// field values leave extElem1 null.
    /// </summary>
    public AsnCtiCallFeature () {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallFeature (Asn1UTF8String u8sConnectionID_, Asn1Integer iFeatures_) {
        u8sConnectionID = u8sConnectionID_;
        iFeatures = iFeatures_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallFeature (System.String u8sConnectionID_, long iFeatures_) {
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        iFeatures = new Asn1Integer(iFeatures_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Clears all three fields so a reused instance keeps nothing from an earlier decode, and
    /// Decode calls it before reading.
    /// </summary>
    public void Init () {
        u8sConnectionID = null;
        iFeatures = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging, the outer SEQUENCE tag is matched here and its length is taken
        // from the input; otherwise the caller supplies the length.
        int tlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlen);
        IntHolder elemLen = new IntHolder ();

        // Universal tag 12 is UTF8String, and the connection identifier is required, so a
        // different first element aborts decoding.
        if (context.MatchElemTag((short)0, (short)0, 12, elemLen, false)) {
            u8sConnectionID = new Asn1UTF8String ();
            u8sConnectionID.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Universal tag 2 is INTEGER, which is also required and must come right after the
        // identifier.
        if (context.MatchElemTag((short)0, (short)0, 2, elemLen, false)) {
            iFeatures = new Asn1Integer ();
            iFeatures.Decode (buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Any bytes left in the sequence are treated as extension components, unless the next tag
        // repeats one of the known field types, which means the fields arrived out of order.
        if (!context.Expired()) {
            Asn1Tag tmpTag = buffer.PeekTag ();
            if (tmpTag.Equals((short)0, (short)0, 12) ||
                tmpTag.Equals((short)0, (short)0, 2)) {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt ();
            // Reads components until the context length is used up, so the extension can hold any
            // number of them.
            while (!context.Expired()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else
            extElem1 = null;

        // When the length came back as -9999, the sequence must be closed by an end-of-contents
        // tag, which is consumed here.
        if (explicitTagging && (tlen == -9999)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Both required fields must be set before encoding, because they are dereferenced without a
    /// null check. Components are encoded in the reverse of their decode order, and the SEQUENCE
    /// header is added afterwards from the summed length, which fits a buffer filled back to front.
    /// The return value is the total number of bytes written, header included.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLength = 0;
        int encLen;

        if (extElem1 != null) {
            encLen = extElem1.Encode (buffer, false);
            encodedLength += encLen;
        }

        encLen = iFeatures.Encode (buffer, true);
        encodedLength += encLen;

        encLen = u8sConnectionID.Encode (buffer, true);
        encodedLength += encLen;

        if (explicitTagging) {
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }

        return encodedLength;
    }

    /// <summary>
    /// Writes the name and braces at the given level and each non-null field one level deeper,
    /// skipping missing fields rather than printing them empty.
    /// </summary>
    public override void Print(TextWriter _out, System.String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level+1);
        if (iFeatures != null) iFeatures.Print(_out, "iFeatures", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}

/// <summary>
/// A BER SEQUENCE OF call feature entries, held as a plain array.
/// </summary>
public class AsnCtiCallFeaturesList : Asn1Type {
    public AsnCtiCallFeature [] elements;

    public AsnCtiCallFeaturesList () {
        elements = null;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Creates an array of the given size whose slots are still null and must be filled before
    /// Encode.
    /// </summary>
    public AsnCtiCallFeaturesList (int numRecords) {
        elements = new AsnCtiCallFeature [numRecords];
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallFeaturesList (AsnCtiCallFeature [] elements_) {
        elements = elements_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int tlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // The count is unknown until the sequence ends, so entries are gathered in a list and
        // copied into an array afterwards; an empty sequence yields a zero-length array, not null.
        ArrayList tmpArrayList = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlen);
        AsnCtiCallFeature tmpElement;
        int index = 0;

        while (!context.Expired()) {
            tmpElement = new AsnCtiCallFeature();
            // Each entry is decoded with explicit tagging, so it matches its own SEQUENCE tag, and
            // the index argument is never used as a length.
            tmpElement.Decode(buffer, true, index);
            tmpArrayList.Add(tmpElement);
        }

        elements = new AsnCtiCallFeature[tmpArrayList.Count];
        Asn1Util.ToArray(tmpArrayList, elements);

        if (explicitTagging && (tlen == -9999)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int encodedLength = 0;
        int encLen;

        // Entries are written from last to first, the same back-to-front pattern as a single
        // entry. For three entries, index 2 is encoded first and index 0 last, and an empty array
        // writes only the header, if one is requested.
        for (int elemInd = (elements.Length-1); elemInd >= 0; elemInd --) {
            encLen = elements[elemInd].Encode (buffer, true);
            encodedLength += encLen;
        }

        if (explicitTagging) {
            encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
        }

        return encodedLength;
    }

    /// <summary>
    /// Prints each entry at the same level under a name such as "list[0]". Nothing is printed for a
    /// null array, and no enclosing header is written.
    /// </summary>
    public override void Print(TextWriter _out, System.String _varName, int _level) {
        if (elements != null) {
            for (int elemInd = 0; elemInd < elements.Length; elemInd ++) {
                System.String elemVarName = _varName + "[" + elemInd + "]";
                elements[elemInd].Print (_out, elemVarName, _level);
            }
        }
    }
}

/// <summary>
/// Enumerated reason codes from 0 to 16, whose constant names are what ToString and Print show.
/// </summary>
public class AsnCtiCallInfoChangedReason : Asn1Enumerated {

    public const int reasonCallOffering = 0;
    public const int reasonCallDialing = 1;
    public const int reasonCallRingback = 2;
    public const int reasonCallConnected = 3;
    public const int reasonCallConferenced = 4;
    public const int reasonCallHold = 5;
    public const int reasonRemotePartyChanged = 6;
    public const int reasonRemoteContactChanged = 7;
    public const int reasonProjectOrPrivateChanged = 8;
    public const int reasonCallMemoChanged = 9;
    public const int reasonCallBusy = 10;
    public const int reasonCallDisconnect = 11;
    public const int reasonCallDestroyed = 12;
    public const int reasonHoldContactChanged = 13;
    public const int reasonOther = 14;
    public const int reasonCallDataChanged = 15;
    public const int reasonConnectionToPhoneDestroyed = 16;

    public AsnCtiCallInfoChangedReason () {
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallInfoChangedReason (int value_) : base(value_) { 
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The value is encoded without its tag first, and the enumerated tag and length are added
        // afterwards when explicit tagging is requested.
        int encodedLength = base.Encode(buffer, false);

        if (explicitTagging) {
            encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
        }

        return encodedLength;
    }

    public override System.String ToString () {
        // Maps a known code to its constant name, for example 11 to "reasonCallDisconnect"; any
        // value outside 0 to 16, such as 17 or -1, gives "UNDEFINED".
        switch (mValue) {
            case reasonCallOffering:
                return "reasonCallOffering";
            case reasonCallDialing:
                return "reasonCallDialing";
            case reasonCallRingback:
                return "reasonCallRingback";
            case reasonCallConnected:
                return "reasonCallConnected";
            case reasonCallConferenced:
                return "reasonCallConferenced";
            case reasonCallHold:
                return "reasonCallHold";
            case reasonRemotePartyChanged:
                return "reasonRemotePartyChanged";
            case reasonRemoteContactChanged:
                return "reasonRemoteContactChanged";
            case reasonProjectOrPrivateChanged:
                return "reasonProjectOrPrivateChanged";
            case reasonCallMemoChanged:
                return "reasonCallMemoChanged";
            case reasonCallBusy:
                return "reasonCallBusy";
            case reasonCallDisconnect:
                return "reasonCallDisconnect";
            case reasonCallDestroyed:
                return "reasonCallDestroyed";
            case reasonHoldContactChanged:
                return "reasonHoldContactChanged";
            case reasonOther:
                return "reasonOther";
            case reasonCallDataChanged:
                return "reasonCallDataChanged";
            case reasonConnectionToPhoneDestroyed:
                return "reasonConnectionToPhoneDestroyed";
            default:
                return "UNDEFINED";
        }
    }

    /// <summary>
    /// Prints one line of the form name = reason using ToString, so unknown codes show as
    /// UNDEFINED.
    /// </summary>
    public override void Print(TextWriter _out, System.String _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}

} // namespace 
#pragma warning restore 1591
#endregion Disable warnings
