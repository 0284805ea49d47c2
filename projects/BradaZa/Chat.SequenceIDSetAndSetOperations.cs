/*
 * Encodes, decodes and prints BER data for one choice type and five sequence messages built on the
 * Asn1 runtime base classes. AsnChatSequenceIDSet picks its alternative from the next universal
 * tag, either INTEGER or SEQUENCE. The sequence classes read their required fields in a fixed
 * order and throw when one is absent. Whatever bytes are left inside a sequence after its last
 * required field are gathered into an open extension. Encode writes the fields from last to first
 * and adds the SEQUENCE header after them, since the header needs the total content length. Print
 * writes an indented, brace-delimited tree of the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

/**
 * This module provides API functions for the Server_Access_Protocol_ChatV2
 * ASN.1 module.
 */

/*
 * Module AsnChatSequenceIDSet 
 */
[ComVisible(false)]
public class AsnChatSequenceIDSet : Asn1Choice {

    /*
     * Constructors
     */

    public AsnChatSequenceIDSet ()
    {
        // A new choice has no alternative selected, so ElemName gives "UNDEFINED" and Encode
        // throws until one of the setters or Decode picks an alternative.
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// These are the choiceID values that ElemName, Encode and the setters switch on. Decode stores
    /// one of them through SetElement.
    /// </summary>
    public const byte _ILASTSEQUENCEID       = 1;
    public const byte _ASNSEQUENCEIDS        = 2;

    /* Returns the name of the element stored in the choice
     */
    public override String ElemName {
        get {
        // choiceID is set only through SetElement. Any value other than the two constants falls
        // through to the default case.
        switch (choiceID) {
            case _ILASTSEQUENCEID :
                return ("iLastSequenceID");

            case _ASNSEQUENCEIDS :
                return ("asnSequenceIDs");

            // This is reached when no alternative has been chosen yet. Print still uses the result
            // as the label of the inner element.
            default:
                return ("UNDEFINED");
        }
        }
    }


    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSequenceIDSet (byte choiceId_, Asn1Type element_)
    {
        // The constructor does not check that choiceId_ matches the runtime type of element_. A
        // mismatch only shows up in Encode, where the cast for that case fails.
        SetElement (choiceId_, element_);
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// This selects the INTEGER alternative and replaces any element stored before.
    /// </summary>
    public void Set_iLastSequenceID (Asn1Integer value)
    {
        SetElement (_ILASTSEQUENCEID, value);
    }

    /// <summary>
    /// This selects the SEQUENCE alternative, so Encode will cast the element to SEQInteger.
    /// </summary>
    public void Set_asnSequenceIDs (SEQInteger value)
    {
        SetElement (_ASNSEQUENCEIDS, value);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
                                 , int implicitLength)
    {
    // implicitLength only initialises elmtLen1. It is overwritten by the length that
    // DecodeTagAndLength reads, so callers cannot narrow the element through this argument.
    int elmtLen1 = implicitLength;
    Asn1Tag tag = new Asn1Tag ();

    // Mark saves the position before the tag is read. Reset can then rewind, and the chosen
    // element reads its own tag and length again.
    buffer.Mark ();
    elmtLen1 = buffer.DecodeTagAndLength (tag);


    // Universal primitive tag 2 is INTEGER. For example, a first identifier byte of 0x02 selects
    // iLastSequenceID.
    if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2)) {
        // The buffer is rewound before decoding because element.Decode is called with explicit
        // tagging and must find the tag itself.
        buffer.Reset ();

        Asn1Integer lclinteger = new Asn1Integer();
        // SetElement runs before Decode so that the inherited element field refers to the new
        // object when Decode fills it.
        SetElement (_ILASTSEQUENCEID, lclinteger);

        // If the element's Decode throws, the choice keeps the new alternative holding a partly
        // decoded value.
        element.Decode (buffer, true, elmtLen1);
        return;
    }
    else if (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16)) {
        buffer.Reset ();

        // Universal constructed tag 16 is SEQUENCE, the identifier byte 0x30, which selects the
        // SEQInteger alternative.
        SEQInteger lclSEQInteger = new SEQInteger();
        SetElement (_ASNSEQUENCEIDS, lclSEQInteger);

        element.Decode (buffer, true, elmtLen1);
        return;
    }

    else {
        // Any other tag is rejected, including context-specific and application tags, and the
        // buffer is left just after that tag and its length.
        throw new Asn1InvalidChoiceOptionException (buffer, tag);
    }

    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
    // Only one branch adds to totalLen, so the result is the full encoded length of the chosen
    // alternative with its own tag.
    int totalLen = 0;
    int curLen;

    // An untagged choice has no tag of its own. Only the alternative's universal tag is written,
    // and the explicitTagging argument is not consulted.
    switch (choiceID) {
        case _ILASTSEQUENCEID : {
        // The cast fails if the stored element does not match choiceID, for example when the
        // two-argument constructor received a mismatched pair.
        Asn1Integer CP__element = (Asn1Integer)GetElement ();
        curLen = CP__element.Encode (buffer, true);
        totalLen += curLen;

        break;
    }

        case _ASNSEQUENCEIDS : {
        SEQInteger CP__element = (SEQInteger)GetElement ();
        curLen = CP__element.Encode (buffer, true);
        totalLen += curLen;

        break;
    }

        // An unset choice cannot be encoded. The same holds for a choiceID outside the two
        // constants.
        default:
            throw new Asn1InvalidChoiceOptionException ();
    }
    return totalLen;
    }


    /**
     * This routine provides the capability to print (display) the contents of
     * an instance of a ASN.1 type in ASN.1 syntax using any
     * <code>TextWriter</code> object.
     * Typical examples are:
     * <tt>StreamWriter</tt> to directly print to a file or
     * <tt>StringWriter</tt> to write to a string that can then be processed.
     **/
    public override void Print (System.IO.TextWriter _out, String _varName, int _level)
    {
        // Indentation depth is _level. The chosen element is printed one level deeper, under the
        // name that ElemName returns.
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // If nothing has been chosen, only the empty braces are printed.
        if (element != null) {
            element.Print (_out, ElemName, _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/*
 * Module AsnChatSetConversationAvatarArgument 
 */
[ComVisible(false)]
public class AsnChatSetConversationAvatarArgument : Asn1Type {

    /*
     * Properties
     */

    public Asn1UTF8String    u8sConversationID;
    /// <summary>
    /// The three UTF8String fields are required. Decode throws if any of them is absent, and Encode
    /// dereferences each one without a null check.
    /// </summary>
    public Asn1UTF8String    u8sEventCrossRefID;
    public Asn1UTF8String    u8sImageData;
    /// <summary>
    /// This field holds any components that follow the three known fields inside the same SEQUENCE.
    /// It is null when none were present.
    /// </summary>
    public Asn1OpenExt       extElem1;

    /*
     * Constructors
     */

    public AsnChatSetConversationAvatarArgument ()
    {
        // Fields stay null after this constructor. They must all be assigned before Encode, or it
        // throws a NullReferenceException.
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetConversationAvatarArgument (
      Asn1UTF8String u8sConversationID_
     ,Asn1UTF8String u8sEventCrossRefID_
     ,Asn1UTF8String u8sImageData_
    ) {
         // The given objects are stored as they are, not copied, so later changes to them show up
         // in this message.
         u8sConversationID = u8sConversationID_;
         u8sEventCrossRefID = u8sEventCrossRefID_;
         u8sImageData = u8sImageData_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetConversationAvatarArgument (
      string u8sConversationID_
     ,string u8sEventCrossRefID_
     ,string u8sImageData_
    ) {
         // Each string is wrapped in a new Asn1UTF8String, so this overload is the short form for
         // building a message from plain text.
         u8sConversationID = new Asn1UTF8String(u8sConversationID_);
         u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
         u8sImageData = new Asn1UTF8String(u8sImageData_);
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Initialization routine for this type.
     **/
    public void Init()
    {
        // Decode calls this first, so fields from an earlier decode or a failed one never survive
        // into a new result.
        u8sConversationID = null;
        u8sEventCrossRefID = null;
        u8sImageData = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
                                 , int implicitLength)
    {
    // With explicit tagging the SEQUENCE tag is matched and its content length is used. Otherwise
    // the caller has already consumed the tag and passes the length in.
    int elmtLen1 = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        // The context limits the field reads to elmtLen1 bytes. Expired tells when that span, or
        // an indefinite-length body, is used up.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elmtLen1);
        IntHolder lenHolder = new IntHolder ();

        // Tag 12 is UTF8String. The same tag test is repeated for each of the three fields, so
        // they are told apart only by their order.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sConversationID = new Asn1UTF8String();
            u8sConversationID.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // A sequence that holds only the first string fails here with
        // Asn1MissingRequiredException. The first field stays assigned.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sEventCrossRefID = new Asn1UTF8String();
            u8sEventCrossRefID.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // This is the last root field. Once it is read, the remaining content is either empty or
        // extension data.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sImageData = new Asn1UTF8String();
            u8sImageData.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);


        // Leftover bytes inside the sequence are treated as extension components rather than as an
        // error.
        if (!context.Expired()) {

        // PeekTag reads the next tag without consuming it, so the open extension can still decode
        // the whole component.
        Asn1Tag boundaryTag = buffer.PeekTag ();
        // If a fourth UTF8String-numbered tag appears where extensions should begin, it is
        // reported as an ordering error, not taken as extension data.
        if(boundaryTag.Equals (0, 0, 12))
          throw new Asn1SeqOrderException ();

        // A new holder is created only when extension bytes are present. On the other branch the
        // field stays null.
        extElem1 = new Asn1OpenExt ();

        // Every remaining component is appended until the sequence span is used up. For example,
        // two unknown trailing elements both end up in extElem1.
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }

        }
        else
            extElem1 = null;


    // With an indefinite length the body ends in an end-of-contents marker, which must be consumed
    // so the caller resumes after this sequence.
    if (explicitTagging && elmtLen1 == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);


    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
    int totalLen = 0;
    int curLen;

        // Extensions are encoded first because fields are written in reverse order. Passing false
        // adds no tag around the stored components.
        if (extElem1 != null) {
            curLen = extElem1.Encode (buffer, false);
            totalLen += curLen;
        }

        // Fields are encoded last to first, which yields first-to-last order once the buffer is
        // complete. For example, three one-character strings cost 3 bytes each, so totalLen
        // reaches 9.
        curLen = u8sImageData.Encode (buffer, true);
        totalLen += curLen;

        curLen = u8sEventCrossRefID.Encode (buffer, true);
        totalLen += curLen;

        curLen = u8sConversationID.Encode (buffer, true);
        totalLen += curLen;


    // The SEQUENCE header is added only after the content length is known. For the 9-byte example,
    // tag 0x30 and length 9 add 2 bytes, and the method returns 11.
    if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }

    // The count includes the header only when explicitTagging is true, so an implicitly tagged
    // caller adds its own tag around the 9 content bytes.
    return totalLen;
    }


    /**
     * This routine provides the capability to print (display) the contents of
     * an instance of a ASN.1 type in ASN.1 syntax using any
     * <code>TextWriter</code> object.
     * Typical examples are:
     * <tt>StreamWriter</tt> to directly print to a file or
     * <tt>StringWriter</tt> to write to a string that can then be processed.
     **/
    public override void Print (System.IO.TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Null fields are skipped rather than printed, so a partly built or partly decoded message
        // can still be printed.
        if (u8sConversationID != null) {
            u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
        }

        if (u8sEventCrossRefID != null) {
            u8sEventCrossRefID.Print (_out, "u8sEventCrossRefID", _level + 1);
        }

        if (u8sImageData != null) {
            u8sImageData.Print (_out, "u8sImageData", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/*
 * Module AsnChatSetConversationAvatarResult 
 */
[ComVisible(false)]
public class AsnChatSetConversationAvatarResult : Asn1Type {

    /*
     * Properties
     */

    public Asn1Integer       iResult;
    /// <summary>
    /// This field keeps the components after iResult when the decoded sequence holds more than the
    /// integer. It is null otherwise.
    /// </summary>
    public Asn1OpenExt       extElem1;

    /*
     * Constructors
     */

    public AsnChatSetConversationAvatarResult ()
    {
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetConversationAvatarResult (
      Asn1Integer iResult_
    ) {
         // The Asn1Integer is stored by reference, and a null here makes Encode fail later.
         iResult = iResult_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetConversationAvatarResult (
      long iResult_
    ) {
         // The long overload wraps the value in a new Asn1Integer.
         iResult = new Asn1Integer(iResult_);
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Initialization routine for this type.
     **/
    public void Init()
    {
        // This clears both fields before each decode, so a missing iResult ends in an exception
        // rather than leaving a stale value.
        iResult = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
                                 , int implicitLength)
    {
    // The decoding framework matches the one in the argument types: an optional outer tag, a
    // bounded context, required fields, then extensions.
    int elmtLen1 = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elmtLen1);
        IntHolder lenHolder = new IntHolder ();

        // Universal primitive tag 2 is INTEGER, and it must be the first element of the sequence.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false))
        {
            iResult = new Asn1Integer();
            iResult.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);


        // Any bytes after the integer are taken as extension components.
        if (!context.Expired()) {

        Asn1Tag boundaryTag = buffer.PeekTag ();
        // A second INTEGER-numbered tag right after iResult is rejected as out of order, not
        // stored as an extension.
        if(boundaryTag.Equals (0, 0, 2))
          throw new Asn1SeqOrderException ();

        extElem1 = new Asn1OpenExt ();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }

        }
        else
            extElem1 = null;


    // The end-of-contents marker is read only for an explicitly tagged indefinite-length sequence
    // that this method opened itself.
    if (explicitTagging && elmtLen1 == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);


    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
    int totalLen = 0;
    int curLen;

        // Extension components are written first so they end up after iResult in the finished
        // encoding.
        if (extElem1 != null) {
            curLen = extElem1.Encode (buffer, false);
            totalLen += curLen;
        }

        // For example, iResult 0 encodes as tag, length and one content byte, which is 3 bytes.
        curLen = iResult.Encode (buffer, true);
        totalLen += curLen;


    // For the example above, a 2-byte SEQUENCE header is added, so the method returns 5.
    if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }

    return totalLen;
    }


    /**
     * This routine provides the capability to print (display) the contents of
     * an instance of a ASN.1 type in ASN.1 syntax using any
     * <code>TextWriter</code> object.
     * Typical examples are:
     * <tt>StreamWriter</tt> to directly print to a file or
     * <tt>StringWriter</tt> to write to a string that can then be processed.
     **/
    public override void Print (System.IO.TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Print recurses into each set field at _level + 1.
        if (iResult != null) {
            iResult.Print (_out, "iResult", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/*
 * Module AsnChatSetMessagesStatusArgument 
 */
[ComVisible(false)]
public class AsnChatSetMessagesStatusArgument : Asn1Type {

    /*
     * Properties
     */

    public Asn1UTF8String    u8sConversationID;
    /// <summary>
    /// iStatus is the second required field. On the wire it sits between the two UTF8Strings, and
    /// that position is the only thing that tells those strings apart.
    /// </summary>
    public Asn1Integer       iStatus;
    public Asn1UTF8String    u8sEventCrossRefID;
    /// <summary>
    /// The choice is required. Decode accepts it only when its tag is INTEGER or SEQUENCE.
    /// </summary>
    public AsnChatSequenceIDSet asnSequenceIDSet;
    /// <summary>
    /// This field holds any components after the choice. It is null when the sequence ends at
    /// asnSequenceIDSet.
    /// </summary>
    public Asn1OpenExt       extElem1;

    /*
     * Constructors
     */

    public AsnChatSetMessagesStatusArgument ()
    {
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetMessagesStatusArgument (
      Asn1UTF8String u8sConversationID_
     ,Asn1Integer iStatus_
     ,Asn1UTF8String u8sEventCrossRefID_
     ,AsnChatSequenceIDSet asnSequenceIDSet_
    ) {
         u8sConversationID = u8sConversationID_;
         iStatus = iStatus_;
         u8sEventCrossRefID = u8sEventCrossRefID_;
         asnSequenceIDSet = asnSequenceIDSet_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetMessagesStatusArgument (
      string u8sConversationID_
     ,long iStatus_
     ,string u8sEventCrossRefID_
     ,AsnChatSequenceIDSet asnSequenceIDSet_
    ) {
         u8sConversationID = new Asn1UTF8String(u8sConversationID_);
         iStatus = new Asn1Integer(iStatus_);
         u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
         // The choice object is passed in as it is. The caller must have selected an alternative,
         // or Encode throws Asn1InvalidChoiceOptionException.
         asnSequenceIDSet = asnSequenceIDSet_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Initialization routine for this type.
     **/
    public void Init()
    {
        // All five fields are reset, including the nested choice, which Decode then rebuilds from
        // scratch.
        u8sConversationID = null;
        iStatus = null;
        u8sEventCrossRefID = null;
        asnSequenceIDSet = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
                                 , int implicitLength)
    {
    // elmtLen1 bounds the whole sequence. The context built from it decides when the fields and
    // extensions are used up.
    int elmtLen1 = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Resetting first means a throw at any required field leaves only the fields decoded
        // before it.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elmtLen1);
        IntHolder lenHolder = new IntHolder ();

        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sConversationID = new Asn1UTF8String();
            u8sConversationID.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // The integer must follow the first UTF8String directly. Any other tag here raises
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false))
        {
            iStatus = new Asn1Integer();
            iStatus.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sEventCrossRefID = new Asn1UTF8String();
            u8sEventCrossRefID.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Running out of bytes before the choice is a missing required field, just like a wrong
        // tag.
        if (!context.Expired()) {
        Asn1Tag boundaryTag = buffer.PeekTag ();
        // The tag is peeked, not consumed, because the choice's own Decode marks, reads and resets
        // to choose its alternative.
        if((boundaryTag.Equals (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2)) || (boundaryTag.Equals (Asn1Tag.UNIVERSAL, Asn1Tag.CONS, 16)))
        {
            // The choice reads its own tag and length. The length argument it receives is replaced
            // inside its Decode.
            asnSequenceIDSet = new AsnChatSequenceIDSet();
            asnSequenceIDSet.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);
        }
        else
            throw new Asn1MissingRequiredException(buffer);


        // Only components after the choice are treated as extensions.
        if (!context.Expired()) {

        Asn1Tag boundaryTag = buffer.PeekTag ();
        // A trailing UTF8String or INTEGER tag is treated as a misplaced root field and raises
        // Asn1SeqOrderException.
        if((boundaryTag.Equals (0, 0, 12)) || (boundaryTag.Equals (0, 0, 2)))
          throw new Asn1SeqOrderException ();

        extElem1 = new Asn1OpenExt ();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }

        }
        else
            extElem1 = null;


    if (explicitTagging && elmtLen1 == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);


    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
    int totalLen = 0;
    int curLen;

        // Extensions go in first so they follow the four root fields in the output.
        if (extElem1 != null) {
            curLen = extElem1.Encode (buffer, false);
            totalLen += curLen;
        }

        // The choice adds only its chosen alternative's tagged encoding, so its length is part of
        // this sequence's content length.
        curLen = asnSequenceIDSet.Encode (buffer, true);
        totalLen += curLen;

        curLen = u8sEventCrossRefID.Encode (buffer, true);
        totalLen += curLen;

        // The order is the reverse of Decode: extensions, choice, cross-reference string, iStatus,
        // then conversation string.
        curLen = iStatus.Encode (buffer, true);
        totalLen += curLen;

        curLen = u8sConversationID.Encode (buffer, true);
        totalLen += curLen;


    // Only here is the SEQUENCE tag with the summed content length added. A caller that tags
    // implicitly gets the content bytes alone.
    if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }

    return totalLen;
    }


    /**
     * This routine provides the capability to print (display) the contents of
     * an instance of a ASN.1 type in ASN.1 syntax using any
     * <code>TextWriter</code> object.
     * Typical examples are:
     * <tt>StreamWriter</tt> to directly print to a file or
     * <tt>StringWriter</tt> to write to a string that can then be processed.
     **/
    public override void Print (System.IO.TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sConversationID != null) {
            u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
        }

        if (iStatus != null) {
            iStatus.Print (_out, "iStatus", _level + 1);
        }

        if (u8sEventCrossRefID != null) {
            u8sEventCrossRefID.Print (_out, "u8sEventCrossRefID", _level + 1);
        }

        // The choice prints its own braces, with the chosen alternative's name inside them.
        if (asnSequenceIDSet != null) {
            asnSequenceIDSet.Print (_out, "asnSequenceIDSet", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/*
 * Module AsnChatSetMessagesStatusResult 
 */
[ComVisible(false)]
public class AsnChatSetMessagesStatusResult : Asn1Type {

    /*
     * Properties
     */

    public Asn1Integer       iResult;
    /// <summary>
    /// This class has the same layout and logic as AsnChatSetConversationAvatarResult: one required
    /// integer and optional trailing extensions.
    /// </summary>
    public Asn1OpenExt       extElem1;

    /*
     * Constructors
     */

    public AsnChatSetMessagesStatusResult ()
    {
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetMessagesStatusResult (
      Asn1Integer iResult_
    ) {
         iResult = iResult_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetMessagesStatusResult (
      long iResult_
    ) {
         // The long overload creates the Asn1Integer, so callers need no runtime type to build a
         // result.
         iResult = new Asn1Integer(iResult_);
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Initialization routine for this type.
     **/
    public void Init()
    {
        // Both fields are cleared so each decode starts from a known empty state.
        iResult = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
                                 , int implicitLength)
    {
    // If explicitTagging is false, implicitLength must be the content length already read by the
    // caller, or INDEFINITE_LENGTH.
    int elmtLen1 = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elmtLen1);
        IntHolder lenHolder = new IntHolder ();

        // A sequence that is empty or starts with a non-INTEGER tag raises
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false))
        {
            iResult = new Asn1Integer();
            iResult.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);


        // Extensions are collected only if the sequence span still has bytes after iResult.
        if (!context.Expired()) {

        Asn1Tag boundaryTag = buffer.PeekTag ();
        // An extra INTEGER-numbered tag here is rejected as an ordering error.
        if(boundaryTag.Equals (0, 0, 2))
          throw new Asn1SeqOrderException ();

        extElem1 = new Asn1OpenExt ();

        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }

        }
        else
            extElem1 = null;


    // The end-of-contents marker is consumed only in the explicit indefinite-length case. Definite
    // lengths need no terminator.
    if (explicitTagging && elmtLen1 == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);


    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
    int totalLen = 0;
    int curLen;

        // An absent extension adds nothing to totalLen.
        if (extElem1 != null) {
            curLen = extElem1.Encode (buffer, false);
            totalLen += curLen;
        }

        // iResult must be non-null here, since it is dereferenced without a check.
        curLen = iResult.Encode (buffer, true);
        totalLen += curLen;


    // When explicitTagging is true, the returned length counts the SEQUENCE header as well as the
    // content.
    if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }

    // Callers use the returned count to size any enclosing header.
    return totalLen;
    }


    /**
     * This routine provides the capability to print (display) the contents of
     * an instance of a ASN.1 type in ASN.1 syntax using any
     * <code>TextWriter</code> object.
     * Typical examples are:
     * <tt>StreamWriter</tt> to directly print to a file or
     * <tt>StringWriter</tt> to write to a string that can then be processed.
     **/
    public override void Print (System.IO.TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Fields that are null, for example after a failed decode, are left out of the output.
        if (iResult != null) {
            iResult.Print (_out, "iResult", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

/*
 * Module AsnChatSetReactionArgument 
 */
[ComVisible(false)]
public class AsnChatSetReactionArgument : Asn1Type {

    /*
     * Properties
     */

    public Asn1UTF8String    u8sConversationID;
    /// <summary>
    /// The integer sits between the two UTF8Strings, and its position in the sequence is what
    /// identifies it.
    /// </summary>
    public Asn1Integer       iConvSequenceID;
    /// <summary>
    /// u8sEmoji is the last required field. After it, the remaining content is treated only as
    /// extension data.
    /// </summary>
    public Asn1UTF8String    u8sEmoji;
    /// <summary>
    /// This field keeps the trailing unknown components so they are encoded again on output. It is
    /// null when there were none.
    /// </summary>
    public Asn1OpenExt       extElem1;

    /*
     * Constructors
     */

    public AsnChatSetReactionArgument ()
    {
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetReactionArgument (
      Asn1UTF8String u8sConversationID_
     ,Asn1Integer iConvSequenceID_
     ,Asn1UTF8String u8sEmoji_
    ) {
         u8sConversationID = u8sConversationID_;
         iConvSequenceID = iConvSequenceID_;
         u8sEmoji = u8sEmoji_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Constructor that accepts values for all non-optional components.
     **/
    public AsnChatSetReactionArgument (
      string u8sConversationID_
     ,long iConvSequenceID_
     ,string u8sEmoji_
    ) {
         // Each plain value is wrapped in a new runtime object, and the key is then set as in the
         // other constructors.
         u8sConversationID = new Asn1UTF8String(u8sConversationID_);
         iConvSequenceID = new Asn1Integer(iConvSequenceID_);
         u8sEmoji = new Asn1UTF8String(u8sEmoji_);
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /**
     * Initialization routine for this type.
     **/
    public void Init()
    {
        // Resetting all four fields keeps a reused instance from mixing old and new values.
        u8sConversationID = null;
        iConvSequenceID = null;
        u8sEmoji = null;
        extElem1 = null;
    }


    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging
                                 , int implicitLength)
    {
    // The outer SEQUENCE tag is matched only with explicit tagging. Otherwise implicitLength is
    // the span.
    int elmtLen1 = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elmtLen1);
        IntHolder lenHolder = new IntHolder ();

        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sConversationID = new Asn1UTF8String();
            u8sConversationID.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // The integer must come second. A string in its place raises Asn1MissingRequiredException.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 2, lenHolder, false))
        {
            iConvSequenceID = new Asn1Integer();
            iConvSequenceID.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // A third UTF8String must follow the integer. The sequence cannot end here.
        if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIM, 12, lenHolder, false))
        {

            u8sEmoji = new Asn1UTF8String();
            u8sEmoji.Decode (buffer, true, lenHolder.mValue);

        }
        else
            throw new Asn1MissingRequiredException(buffer);


        // Bytes left after u8sEmoji mark the start of the extension area.
        if (!context.Expired()) {

        Asn1Tag boundaryTag = buffer.PeekTag ();
        // A trailing UTF8String or INTEGER tag would look like a repeated root field, so it is
        // rejected instead of collected.
        if((boundaryTag.Equals (0, 0, 12)) || (boundaryTag.Equals (0, 0, 2)))
          throw new Asn1SeqOrderException ();

        extElem1 = new Asn1OpenExt ();

        // The loop consumes whole components until the span ends. Each becomes one entry of the
        // open extension.
        while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
        }

        }
        else
            extElem1 = null;


    // This end-of-contents match balances the indefinite-length SEQUENCE tag matched at the start.
    if (explicitTagging && elmtLen1 == Asn1Type.INDEFINITE_LENGTH)
        MatchTag(buffer, Asn1Tag.EOC);


    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
    int totalLen = 0;
    int curLen;

        // Extensions are written before the root fields because the output is built in reverse
        // field order.
        if (extElem1 != null) {
            curLen = extElem1.Encode (buffer, false);
            totalLen += curLen;
        }

        // For example, an emoji string whose UTF-8 form takes 4 bytes encodes as tag, length and
        // content, which adds 6 to totalLen.
        curLen = u8sEmoji.Encode (buffer, true);
        totalLen += curLen;

        curLen = iConvSequenceID.Encode (buffer, true);
        totalLen += curLen;

        // The conversation string is written last, so it appears first in the finished encoding.
        curLen = u8sConversationID.Encode (buffer, true);
        totalLen += curLen;


    // The SEQUENCE header wraps everything counted so far, including any extension bytes.
    if (explicitTagging) {
        totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }

    // The returned count covers the header only when explicitTagging was true.
    return totalLen;
    }


    /**
     * This routine provides the capability to print (display) the contents of
     * an instance of a ASN.1 type in ASN.1 syntax using any
     * <code>TextWriter</code> object.
     * Typical examples are:
     * <tt>StreamWriter</tt> to directly print to a file or
     * <tt>StringWriter</tt> to write to a string that can then be processed.
     **/
    public override void Print (System.IO.TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Fields are printed in the same order as they are declared and decoded.
        if (u8sConversationID != null) {
            u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
        }

        if (iConvSequenceID != null) {
            iConvSequenceID.Print (_out, "iConvSequenceID", _level + 1);
        }

        if (u8sEmoji != null) {
            u8sEmoji.Print (_out, "u8sEmoji", _level + 1);
        }

        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        // The closing brace is indented to the same _level as the opening line, so nested messages
        // line up.
        Indent (_out, _level);
        _out.WriteLine ("}");
    }

}

} //namespace BradaZa
