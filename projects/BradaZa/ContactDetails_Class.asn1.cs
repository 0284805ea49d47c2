/*
 * Encodes and decodes, in BER, two ASN.1 SEQUENCE records and a list type for each, all built on
 * the runtime's Asn1Type base. A record's Decode first clears every field with Init, reads its
 * required fields in a fixed order, throws Asn1MissingRequiredException if one is absent, and
 * reads its optional trailing parts only when their tags appear. Encode visits the same fields in
 * reverse order and adds up the byte counts, so the caller gets the total length while the bytes
 * come out in the order Decode reads. The list types hand each record to that record's own Decode
 * or Encode, and Print writes an indented text dump of every field that is not null.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// One SEQUENCE record: nine required fields in a fixed order, then two optional parts marked by
/// context tags [0] and [1].
/// </summary>
public class AsnContactDetailsCall : Asn1Type
{
    /// <summary>
    /// Encode calls the nine required fields without a null check, so all of them must be set
    /// before encoding; Decode always sets them or throws.
    /// </summary>
    public Asn1Integer iAction;
    public Asn1UTF8String u8sConnectionID;
    public Asn1UTF8String u8sLinePhoneNumber;
    public Asn1UTF8String u8sLineNumber;
    public Asn1UTF8String u8sCurrentNumberSC;
    public Asn1Integer iCallState;
    public Asn1Integer iFeatures;
    public Asn1Integer iOutbound;
    public Asn1Integer iInternal;

    /// <summary>
    /// Optional; a null value means the part is left out of Encode and skipped by Print. On the
    /// wire it carries context tag [0] in place of its own tag.
    /// </summary>
    public AsnNetDatabaseContact remoteContact;


    /// <summary>
    /// Optional, like remoteContact, but tagged [1]. Because it is decoded after [0], the two must
    /// appear in that order.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public AsnContactDetailsCall() {
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Takes ready-made ASN.1 values and keeps the given references as they are.
    /// </summary>
    public AsnContactDetailsCall (Asn1Integer iAction_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1UTF8String u8sCurrentNumberSC_, Asn1Integer iCallState_, Asn1Integer iFeatures_, Asn1Integer iOutbound_, Asn1Integer iInternal_, AsnNetDatabaseContact remoteContact_, AsnOptionalParameters optionalParams_)
    {
        iAction = iAction_;
        u8sConnectionID = u8sConnectionID_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sLineNumber = u8sLineNumber_;
        u8sCurrentNumberSC = u8sCurrentNumberSC_;
        iCallState = iCallState_;
        iFeatures = iFeatures_;
        iOutbound = iOutbound_;
        iInternal = iInternal_;
        remoteContact = remoteContact_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Leaves remoteContact and optionalParams null, so a record built this way encodes only the
    /// nine required fields.
    /// </summary>
    public AsnContactDetailsCall (Asn1Integer iAction_, Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1UTF8String u8sCurrentNumberSC_, Asn1Integer iCallState_, Asn1Integer iFeatures_, Asn1Integer iOutbound_, Asn1Integer iInternal_)
    {
        iAction = iAction_;
        u8sConnectionID = u8sConnectionID_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sLineNumber = u8sLineNumber_;
        u8sCurrentNumberSC = u8sCurrentNumberSC_;
        iCallState = iCallState_;
        iFeatures = iFeatures_;
        iOutbound = iOutbound_;
        iInternal = iInternal_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Wraps plain long and string values in new Asn1Integer and Asn1UTF8String objects; the two
    /// optional parts are kept as given and may be null.
    /// </summary>
    public AsnContactDetailsCall (long iAction_, string u8sConnectionID_, string u8sLinePhoneNumber_, string u8sLineNumber_, string u8sCurrentNumberSC_, long iCallState_, long iFeatures_, long iOutbound_, long iInternal_, AsnNetDatabaseContact remoteContact_, AsnOptionalParameters optionalParams_)
    {
        iAction = new Asn1Integer(iAction_);
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
        u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
        iCallState = new Asn1Integer(iCallState_);
        iFeatures = new Asn1Integer(iFeatures_);
        iOutbound = new Asn1Integer(iOutbound_);
        iInternal = new Asn1Integer(iInternal_);
        remoteContact = remoteContact_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Same wrapping as the overload above, with both optional parts left null.
    /// </summary>
    public AsnContactDetailsCall (long iAction_, string u8sConnectionID_, string u8sLinePhoneNumber_, string u8sLineNumber_, string u8sCurrentNumberSC_, long iCallState_, long iFeatures_, long iOutbound_, long iInternal_)
    {
        iAction = new Asn1Integer(iAction_);
        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
        u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
        iCallState = new Asn1Integer(iCallState_);
        iFeatures = new Asn1Integer(iFeatures_);
        iOutbound = new Asn1Integer(iOutbound_);
        iInternal = new Asn1Integer(iInternal_);
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that a reused object keeps no value from an earlier decode; an
    /// optional part that is absent from the input stays null.
    /// </summary>
    public void Init()
    {
        iAction = null;
        u8sConnectionID = null;
        u8sLinePhoneNumber = null;
        u8sLineNumber = null;
        u8sCurrentNumberSC = null;
        iCallState = null;
        iFeatures = null;
        iOutbound = null;
        iInternal = null;

        remoteContact = null;
        optionalParams = null;
    }

    /// <summary>
    /// Reads the required fields in the same order that Encode writes them. If any one is missing
    /// or out of place, decoding stops with Asn1MissingRequiredException and the fields after it
    /// stay null.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging the SEQUENCE tag is read here and its length used; otherwise an
        // enclosing type has already read the tag and passes the length in.
        int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        // The context limits element matching to total_len bytes, so the optional tags are only
        // looked for inside this SEQUENCE.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();

        // Class 0, form 0, tag 2 is the universal primitive INTEGER tag; 12 below is UTF8String.
        // Each element's Decode is called with explicit tagging, so it reads that universal tag
        // itself.
        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iAction = new Asn1Integer();
            iAction.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sConnectionID = new Asn1UTF8String();
            u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sLineNumber = new Asn1UTF8String();
            u8sLineNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sCurrentNumberSC = new Asn1UTF8String();
            u8sCurrentNumberSC.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iCallState = new Asn1Integer();
            iCallState.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iFeatures = new Asn1Integer();
            iFeatures.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iOutbound = new Asn1Integer();
            iOutbound.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iInternal = new Asn1Integer();
            iInternal.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Class 128 with form 32 is a context-specific constructed tag, here [0]. The element is
        // decoded without explicit tagging and given the matched length, because the [0] tag takes
        // the place of its own SEQUENCE tag.
        if (context.MatchElemTag ((short)128, (short)32, 0, lenHolder, true))
        {
            remoteContact = new AsnNetDatabaseContact();
            remoteContact.Decode(buffer, false, lenHolder.mValue);
            // A length of -9999 means the part was sent in indefinite form; its end-of-contents
            // marker must be consumed here, or the following [1] tag would not be matched.
            if (lenHolder.mValue == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        if (context.MatchElemTag ((short)128, (short)32, 1, lenHolder, true))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, false, lenHolder.mValue);
            if (lenHolder.mValue == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }

        // Closes an indefinite-length outer SEQUENCE. It only applies when this method read the
        // outer tag itself.
        if (explicitTagging && total_len == -9999) MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Fields are written last to first, and each tag after its own content, so the buffer fills
    /// from the back and iAction comes out first. For example, if the contents add up to 43 bytes,
    /// the SEQUENCE tag plus a one-byte short-form length add 2 and the method returns 45.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int total_len = 0;
        int len;

        // Written first so that it ends up last, after [0], which is where Decode looks for it.
        if (optionalParams != null)
        {
            len = optionalParams.Encode(buffer, false);
            total_len += len;
            // The [1] tag and length are written after the content, since the length is known only
            // once the content has been encoded.
            total_len += buffer.EncodeTagAndLength((short)128, (short)32, 1, len);
        }

        if (remoteContact != null)
        {
            len = remoteContact.Encode(buffer, false);
            total_len += len;
            total_len += buffer.EncodeTagAndLength((short)128, (short)32, 0, len);
        }

        // Each required field writes its own universal tag and length, and the returned count
        // already includes them.
        len = iInternal.Encode (buffer, true);
        total_len += len;

        len = iOutbound.Encode (buffer, true);
        total_len += len;

        len = iFeatures.Encode (buffer, true);
        total_len += len;

        len = iCallState.Encode (buffer, true);
        total_len += len;

        len = u8sCurrentNumberSC.Encode (buffer, true);
        total_len += len;

        len = u8sLineNumber.Encode (buffer, true);
        total_len += len;

        len = u8sLinePhoneNumber.Encode (buffer, true);
        total_len += len;

        len = u8sConnectionID.Encode (buffer, true);
        total_len += len;

        len = iAction.Encode (buffer, true);
        total_len += len;

        // Without explicit tagging the caller must write the outer tag, using the returned length
        // as the content length.
        if (explicitTagging)
        {
            total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
        }
        return total_len;
    }

    /// <summary>
    /// Each field present is printed one level deeper, between lines holding the variable name with
    /// an opening brace and a closing brace.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
        if (iAction != null) iAction.Print (_out, "iAction", _level + 1);
        if (u8sConnectionID != null) u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);
        if (u8sLineNumber != null) u8sLineNumber.Print (_out, "u8sLineNumber", _level + 1);
        if (u8sCurrentNumberSC != null) u8sCurrentNumberSC.Print (_out, "u8sCurrentNumberSC", _level + 1);
        if (iCallState != null) iCallState.Print (_out, "iCallState", _level + 1);
        if (iFeatures != null) iFeatures.Print (_out, "iFeatures", _level + 1);
        if (iOutbound != null) iOutbound.Print (_out, "iOutbound", _level + 1);
        if (iInternal != null) iInternal.Print (_out, "iInternal", _level + 1);
        if (remoteContact != null) remoteContact.Print (_out, "remoteContact", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
	    Indent (_out, _level); _out.WriteLine ("}");
    }
}

/// <summary>
/// A SEQUENCE OF AsnContactDetailsCall records, held in one array.
/// </summary>
public class AsnContactDetailsCalls : Asn1Type
{
    /// <summary>
    /// A null array is only handled by Print; Encode reads its Length, so it must be set before
    /// encoding.
    /// </summary>
    public AsnContactDetailsCall[] elements;
    public AsnContactDetailsCalls()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// The slots start out null, and each must be filled before Encode, which calls Encode on every
    /// slot.
    /// </summary>
    public AsnContactDetailsCalls (int numRecords)
    {
        elements = new AsnContactDetailsCall[numRecords];
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    public AsnContactDetailsCalls (AsnContactDetailsCall[] elements_)
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Decodes records one after another until the context's byte count is used up, then copies
    /// them into a new array. Empty content gives a zero-length array, not null.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int total_len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        ArrayList list = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        AsnContactDetailsCall element;
        int elemLen = 0;

        while (!context.Expired()) {
            element = new AsnContactDetailsCall();
            // elemLen stays 0 because each record is decoded with explicit tagging and takes its
            // length from its own SEQUENCE tag.
            element.Decode(buffer, true, elemLen);
            list.Add (element);
        }

        elements = new AsnContactDetailsCall[list.Count];
        Asn1Util.ToArray(list, elements);

        // Consumes the end-of-contents marker when the outer SEQUENCE was sent in indefinite form.
        if (explicitTagging && total_len == -9999) MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Records are encoded from the last index back to index 0 so that element 0 comes first in the
    /// output, the same order in which Decode rebuilds the array.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int total_len = 0;
        int seqelemlen;
        for (int i = elements.Length-1; i >= 0; --i) {
            seqelemlen = elements[i].Encode(buffer, true);
            total_len += seqelemlen;
        }

        if (explicitTagging) {
            total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
        }

        return total_len;
    }

    /// <summary>
    /// Writes no header of its own; each record prints at the same level under an indexed name, so
    /// a varName of calls gives calls[0], calls[1] and so on. A null array prints nothing.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++)
            {
                string seqName = _varName + "[" + i + "]";
                elements[i].Print (_out, seqName, _level);
            }
        }
    }
}

/// <summary>
/// A second SEQUENCE record: five required fields and an optional trailing parameters block.
/// </summary>
public class AsnContactDetailsForward : Asn1Type
{
    public Asn1UTF8String u8sLinePhoneNumber;
    public Asn1UTF8String u8sLineNumber;
    public Asn1Integer iInternalID;
    public Asn1UTF8String u8sDestination;
    public Asn1Integer iForwardMode;


    /// <summary>
    /// Optional and null when absent. Unlike the call record's optional parts, it has no context
    /// tag and is recognised only by the universal SEQUENCE tag that follows iForwardMode.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public AsnContactDetailsForward() {
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    public AsnContactDetailsForward (Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1Integer iInternalID_, Asn1UTF8String u8sDestination_, Asn1Integer iForwardMode_, AsnOptionalParameters optionalParams_)
    {
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sLineNumber = u8sLineNumber_;
        iInternalID = iInternalID_;
        u8sDestination = u8sDestination_;
        iForwardMode = iForwardMode_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so the encoding holds only the five required fields.
    /// </summary>
    public AsnContactDetailsForward (Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLineNumber_, Asn1Integer iInternalID_, Asn1UTF8String u8sDestination_, Asn1Integer iForwardMode_)
    {
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        u8sLineNumber = u8sLineNumber_;
        iInternalID = iInternalID_;
        u8sDestination = u8sDestination_;
        iForwardMode = iForwardMode_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Wraps the plain values in new ASN.1 objects; optionalParams may be null.
    /// </summary>
    public AsnContactDetailsForward (string u8sLinePhoneNumber_, string u8sLineNumber_, long iInternalID_, string u8sDestination_, long iForwardMode_, AsnOptionalParameters optionalParams_)
    {
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
        iInternalID = new Asn1Integer(iInternalID_);
        u8sDestination = new Asn1UTF8String(u8sDestination_);
        iForwardMode = new Asn1Integer(iForwardMode_);
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    public AsnContactDetailsForward (string u8sLinePhoneNumber_, string u8sLineNumber_, long iInternalID_, string u8sDestination_, long iForwardMode_)
    {
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
        iInternalID = new Asn1Integer(iInternalID_);
        u8sDestination = new Asn1UTF8String(u8sDestination_);
        iForwardMode = new Asn1Integer(iForwardMode_);
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Clears all six fields before a decode so that none keeps an old value.
    /// </summary>
    public void Init()
    {
        u8sLinePhoneNumber = null;
        u8sLineNumber = null;
        iInternalID = null;
        u8sDestination = null;
        iForwardMode = null;

        optionalParams = null;
    }

    /// <summary>
    /// Same required-field pattern as the call record, in the order UTF8String, UTF8String,
    /// INTEGER, UTF8String, INTEGER.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int total_len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        IntHolder lenHolder = new IntHolder();

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sLineNumber = new Asn1UTF8String();
            u8sLineNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iInternalID = new Asn1Integer();
            iInternalID.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 12, lenHolder, false))
        {
            u8sDestination = new Asn1UTF8String();
            u8sDestination.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag ((short)0, (short)0, 2, lenHolder, false))
        {
            iForwardMode = new Asn1Integer();
            iForwardMode.Decode(buffer, true, lenHolder.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Class 0, form 32, tag 16 is the universal constructed SEQUENCE tag. Decode is called
        // with explicit tagging, so the parameters object reads that tag itself.
        if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Closes an indefinite-length outer SEQUENCE that this method opened.
        if (explicitTagging && total_len == -9999) MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Writes the fields in reverse, with the optional block first so that it ends up last, which
    /// is the order Decode expects.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int total_len = 0;
        int len;

        if (optionalParams != null)
        {
            // Encoded with explicit tagging, so its own SEQUENCE tag marks it, and no extra
            // wrapper tag is needed, unlike [0] and [1] in the call record.
            len = optionalParams.Encode(buffer, true);
            total_len += len;
        }

        len = iForwardMode.Encode (buffer, true);
        total_len += len;

        len = u8sDestination.Encode (buffer, true);
        total_len += len;

        len = iInternalID.Encode (buffer, true);
        total_len += len;

        len = u8sLineNumber.Encode (buffer, true);
        total_len += len;

        len = u8sLinePhoneNumber.Encode (buffer, true);
        total_len += len;

        if (explicitTagging)
        {
            total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
        }
        return total_len;
    }

    /// <summary>
    /// Same indented layout as the call record's Print, with absent fields skipped.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
	    Indent (_out, _level); _out.WriteLine (_varName + " {");
        if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);
        if (u8sLineNumber != null) u8sLineNumber.Print (_out, "u8sLineNumber", _level + 1);
        if (iInternalID != null) iInternalID.Print (_out, "iInternalID", _level + 1);
        if (u8sDestination != null) u8sDestination.Print (_out, "u8sDestination", _level + 1);
        if (iForwardMode != null) iForwardMode.Print (_out, "iForwardMode", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
	    Indent (_out, _level); _out.WriteLine ("}");
    }
}

/// <summary>
/// A SEQUENCE OF AsnContactDetailsForward records, handled in the same way as
/// AsnContactDetailsCalls.
/// </summary>
public class AsnContactDetailsForwards : Asn1Type
{
    public AsnContactDetailsForward[] elements;
    public AsnContactDetailsForwards()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Every slot starts out null and must be filled before Encode.
    /// </summary>
    public AsnContactDetailsForwards (int numRecords)
    {
        elements = new AsnContactDetailsForward[numRecords];
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    public AsnContactDetailsForwards (AsnContactDetailsForward[] elements_)
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ContactDetailsV2Values._rtkey);
    }

    /// <summary>
    /// Keeps decoding records until the enclosing length runs out; with no content the result is an
    /// empty array.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int total_len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        ArrayList list = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
        AsnContactDetailsForward element;
        int elemLen = 0;

        while (!context.Expired()) {
            element = new AsnContactDetailsForward();
            // elemLen is not used for the length, because each record reads its own SEQUENCE tag
            // and length.
            element.Decode(buffer, true, elemLen);
            list.Add (element);
        }

        elements = new AsnContactDetailsForward[list.Count];
        Asn1Util.ToArray(list, elements);

        if (explicitTagging && total_len == -9999) MatchTag (buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int total_len = 0;
        int seqelemlen;
        // Goes from the last element to the first because the buffer fills from the back, so
        // element 0 comes first in the output.
        for (int i = elements.Length-1; i >= 0; --i) {
            seqelemlen = elements[i].Encode(buffer, true);
            total_len += seqelemlen;
        }

        if (explicitTagging) {
            total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
        }

        return total_len;
    }

    /// <summary>
    /// Prints every record under names such as forwards[0] at the caller's level; a null array
    /// gives no output.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++)
            {
                string seqName = _varName + "[" + i + "]";
                elements[i].Print (_out, seqName, _level);
            }
        }
    }
}

} // end BradaZa
