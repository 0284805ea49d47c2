/*
 * Three ASN.1 BER SEQUENCE types for chat: the argument for sending a binary chat message, the
 * result returned for it, and a conversation record. Each class keeps its elements as public
 * runtime fields. Decode reads them in declared order, throws when a required element is missing,
 * and collects unknown trailing elements into an open extension. Encode writes the same elements
 * back to front into the encode buffer, and Print dumps the set fields as an indented tree. The
 * nested UTF8StringList and AsnChatParties values are read and written through their own Decode
 * and Encode.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/// <summary>
/// Message argument with three required elements (recipient list, transfer ID, cross-reference ID).
/// They are followed by five optional elements under context tags [0], [1], [2], [3] and [5], and
/// then any extension elements.
/// </summary>
public class AsnChatBinaryMessageArgument : Asn1Type 
{
    public UTF8StringList u8sRecipientURIs;
    public Asn1UTF8String u8sTransferID;
    public Asn1UTF8String u8sEventCrossRefID;
    public Asn1UTF8String u8sConversationID;
    public Asn1UTF8String u8sMessage;
    public Asn1Integer iConversationType;
    public Asn1Integer iReplyToSequenceID;
    public Asn1UTF8String u8sConversationName;
    /// <summary>
    /// Holds whatever unrecognised elements follow the known ones when decoding. It is null when
    /// there are none, and Encode writes it back unchanged at the end of the sequence.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, which suits an object that is about to be filled by Decode. Before
    /// calling Encode, the three required fields must be set, because Encode dereferences them
    /// without a null check.
    /// </summary>
    public AsnChatBinaryMessageArgument() 
    {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Stores the references as given; any optional element passed as null is simply left out when
    /// encoding.
    /// </summary>
    public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTransferID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iReplyToSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName_) 
    {
        u8sRecipientURIs = u8sRecipientURIs_;
        u8sTransferID = u8sTransferID_;
        u8sEventCrossRefID = u8sEventCrossRefID_;
        u8sConversationID = u8sConversationID_;
        u8sMessage = u8sMessage_;
        iConversationType = iConversationType_;
        iReplyToSequenceID = iReplyToSequenceID_;
        u8sConversationName = u8sConversationName_;

        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Sets only the required elements, so an encode from this object emits none of the five
    /// optional tags.
    /// </summary>
    public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTransferID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_) 
    {
        u8sRecipientURIs = u8sRecipientURIs_;
        u8sTransferID = u8sTransferID_;
        u8sEventCrossRefID = u8sEventCrossRefID_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    
    /// <summary>
    /// Wraps plain values in runtime types, which leaves all five optional fields non-null so that
    /// all of them are always encoded. Use the three-argument overload to omit them.
    /// </summary>
    public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, string u8sTransferID_, string u8sEventCrossRefID_, string u8sConversationID_, string u8sMessage_, long iConversationType_, long iReplyToSequenceID_, string u8sConversationName_) 
    {
        u8sRecipientURIs = u8sRecipientURIs_;
        u8sTransferID = new Asn1UTF8String(u8sTransferID_);
        u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
        u8sConversationID = new Asn1UTF8String(u8sConversationID_);
        u8sMessage = new Asn1UTF8String(u8sMessage_);
        iConversationType = new Asn1Integer(iConversationType_);
        iReplyToSequenceID = new Asn1Integer(iReplyToSequenceID_);
        u8sConversationName = new Asn1UTF8String(u8sConversationName_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, string u8sTransferID_, string u8sEventCrossRefID_) 
    {
        u8sRecipientURIs = u8sRecipientURIs_;
        u8sTransferID = new Asn1UTF8String(u8sTransferID_);
        u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    

    /// <summary>
    /// Initialize fields to null for optional items.
    /// </summary>
    public void Init()
    {
        // Decode calls this first, so a reused instance does not keep optional values from an
        // earlier decode when the new input lacks them.
        u8sRecipientURIs = null;
        u8sTransferID = null;
        u8sEventCrossRefID = null;
        u8sConversationID = null;
        u8sMessage = null;
        iConversationType = null;
        iReplyToSequenceID = null;
        u8sConversationName = null;
        extElem1 = null;
    }

    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength) 
    {

        // With explicit tagging the outer SEQUENCE tag is read and checked here and its length
        // taken from it. Otherwise the caller has already dealt with the tag and passes the
        // contents length in.
        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        // The context limits matching to len bytes, which is how Expired() later knows that the
        // sequence contents are used up.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // In BER, (0,32,16) is the universal constructed tag 16, SEQUENCE, which is how the
        // recipient list is encoded. A mismatch means the first required element is absent.
        if (context.MatchElemTag(0,32,16,lenHolder,false)) 
        {
            u8sRecipientURIs = new UTF8StringList();
            u8sRecipientURIs.Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        // Universal tag 12 is UTF8String. Transfer ID and cross-reference ID carry the same tag,
        // so only their position tells them apart.
        if (context.MatchElemTag(0,0,12,lenHolder,false)) 
        {
            u8sTransferID = new Asn1UTF8String();
            ((Asn1Type)u8sTransferID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,12,lenHolder,false)) 
        {
            u8sEventCrossRefID = new Asn1UTF8String();
            ((Asn1Type)u8sEventCrossRefID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

	// Optional elements use implicit context-specific tags (class 128) that replace the universal
	// tag, so they are decoded implicitly with the length taken from lenHolder. When a tag does
	// not match, the field stays null and matching moves on to the next one.
	if (context.MatchElemTag(128,0,0,lenHolder,true)) 
	{
            u8sConversationID = new Asn1UTF8String();
            ((Asn1Type)u8sConversationID).Decode(buffer, false, lenHolder.mValue);
	}

	if (context.MatchElemTag(128,0,1,lenHolder,true)) 
	{
            u8sMessage = new Asn1UTF8String();
            ((Asn1Type)u8sMessage).Decode(buffer, false, lenHolder.mValue);
	}

	if (context.MatchElemTag(128,0,2,lenHolder,true)) 
	{
            iConversationType = new Asn1Integer();
            ((Asn1Type)iConversationType).Decode(buffer, false, lenHolder.mValue);
	}

	if (context.MatchElemTag(128,0,3,lenHolder,true)) 
	{
            iReplyToSequenceID = new Asn1Integer();
            ((Asn1Type)iReplyToSequenceID).Decode(buffer, false, lenHolder.mValue);
	}

	if (context.MatchElemTag(128,0,5,lenHolder,true)) 
	{
            u8sConversationName = new Asn1UTF8String();
            ((Asn1Type)u8sConversationName).Decode(buffer, false, lenHolder.mValue);
	}

        // Once every known element has been tried, any bytes left in the sequence are either
        // extensions or known elements out of place.
        if (context.Expired())  {
            extElem1 = null;
        } else {

            // Decode any extension elements present
            Asn1Tag tag = buffer.PeekTag();
            // Every root tag is listed here, so a known element seen now came too late. For
            // example, input with [1] before [0] matches [1], misses [0] at its slot, and then
            // finds [0] here, which throws instead of treating it as an extension.
            if (tag.Equals(0,32,16) || tag.Equals(0,0,12) || tag.Equals(128,0,0) || tag.Equals(128,0,1) || tag.Equals(128,0,2) || tag.Equals(128,0,3) || tag.Equals(128,0,5)) {
                throw new Asn1SeqOrderException();
            }
            // Each remaining component up to the end of the sequence is kept in the open
            // extension, in arrival order.
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())  {
                extElem1.DecodeComponent(buffer);
            }	    
        }
        // When MatchTag returned this length for an explicitly tagged sequence, its contents end
        // with an end-of-contents tag, which has to be consumed here so that the outer reader
        // stays aligned.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Fields go in last-to-first and each tag and length is written after its contents, so the
    /// buffer fills from the end backwards and the output reads in declared order. Returns the
    /// bytes written, including the outer tag only when explicitTagging is set.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
        int totalLen = 0;
        int encLen;

        // The extension is written first so that it lands last in the output, where the decoder
        // expects it after all root elements.
        if (extElem1 != null)  {
            encLen = ((Asn1Type)extElem1).Encode(buffer, false);
            totalLen += encLen;
        }

        // The value is encoded without its universal tag and then prefixed with context tag [5].
        // encLen counts only the contents, so tag and length are added separately: a 3-byte name
        // gives 3 + 2 = 5 bytes.
        if (u8sConversationName != null) 
        {
            encLen = ((Asn1Type)u8sConversationName).Encode(buffer, false);
            totalLen += encLen;
            totalLen += buffer.EncodeTagAndLength(128,0,5,encLen);
        }

        if (iReplyToSequenceID != null) 
        {
            encLen = ((Asn1Type)iReplyToSequenceID).Encode(buffer, false);
            totalLen += encLen;
            totalLen += buffer.EncodeTagAndLength(128,0,3,encLen);
        }

        if (iConversationType != null) 
        {
            encLen = ((Asn1Type)iConversationType).Encode(buffer, false);
            totalLen += encLen;
            totalLen += buffer.EncodeTagAndLength(128,0,2,encLen);
        }

        if (u8sMessage != null) 
        {
            encLen = ((Asn1Type)u8sMessage).Encode(buffer, false);
            totalLen += encLen;
            totalLen += buffer.EncodeTagAndLength(128,0,1,encLen);
        }

        if (u8sConversationID != null) 
        {
            encLen = ((Asn1Type)u8sConversationID).Encode(buffer, false);
            totalLen += encLen;
            totalLen += buffer.EncodeTagAndLength(128,0,0,encLen);
        }

        // Required elements carry their own universal tags (explicit true) and are written
        // unconditionally. A null here throws, so they must be set before encoding.
        encLen = ((Asn1Type)u8sEventCrossRefID).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)u8sTransferID).Encode(buffer, true);
        totalLen += encLen;

        encLen = u8sRecipientURIs.Encode(buffer, true);
        totalLen += encLen;

        // Without explicit tagging no outer tag is written, and the caller is expected to put its
        // own tag in front of the returned length.
        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        } 

        return totalLen;
    } // Encode


    /// <summary>
    /// Writes the name and an opening brace, then each non-null field one level deeper, then the
    /// closing brace. Unset optionals are skipped, so a partly filled object prints only what it
    /// holds.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
    
        if (u8sRecipientURIs != null) u8sRecipientURIs.Print(_out, "u8sRecipientURIs", _level + 1);
        if (u8sTransferID != null) ((Asn1Type)u8sTransferID).Print(_out, "u8sTransferID", _level + 1);
        if (u8sEventCrossRefID != null) ((Asn1Type)u8sEventCrossRefID).Print(_out, "u8sEventCrossRefID", _level + 1);
        if (u8sConversationID != null) ((Asn1Type)u8sConversationID).Print(_out, "u8sConversationID", _level + 1);
        if (u8sMessage != null) ((Asn1Type)u8sMessage).Print(_out, "u8sMessage", _level + 1);
        if (iConversationType != null) ((Asn1Type)iConversationType).Print(_out, "iConversationType", _level + 1);
        if (iReplyToSequenceID != null) ((Asn1Type)iReplyToSequenceID).Print(_out, "iReplyToSequenceID", _level + 1);
        if (u8sConversationName != null) ((Asn1Type)u8sConversationName).Print(_out, "u8sConversationName", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    } // Print
}

/// <summary>
/// Reply to the message argument. It has three required elements in fixed order (integer, integer,
/// UTF8 string), no optional ones, and may carry extension elements.
/// </summary>
public class AsnChatBinaryMessageResult : Asn1Type 
{
    public Asn1Integer iResult;
    public Asn1Integer iConvSequenceID;
    public Asn1UTF8String u8sConversationID;
    public Asn1OpenExt extElem1;

    public AsnChatBinaryMessageResult() 
    {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatBinaryMessageResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_) 
    {
        iResult = iResult_;
        iConvSequenceID = iConvSequenceID_;
        u8sConversationID = u8sConversationID_;


        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps plain values, so every required field is non-null and the object can be encoded at
    /// once.
    /// </summary>
    public AsnChatBinaryMessageResult(long iResult_, long iConvSequenceID_, string u8sConversationID_) 
    {
        iResult = new Asn1Integer(iResult_);
        iConvSequenceID = new Asn1Integer(iConvSequenceID_);
        u8sConversationID = new Asn1UTF8String(u8sConversationID_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    

    /// <summary>
    /// Initialize fields to null for optional items.
    /// </summary>
    public void Init()
    {
        // Clears earlier values before Decode fills the fields again.
        iResult = null;
        iConvSequenceID = null;
        u8sConversationID = null;
        extElem1 = null;
    }

    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength) 
    {

        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // iResult and iConvSequenceID are both universal INTEGER (tag 2), so the first integer
        // read is always taken as the result and the second as the sequence ID.
        if (context.MatchElemTag(0,0,2,lenHolder,false)) 
        {
            iResult = new Asn1Integer();
            ((Asn1Type)iResult).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,2,lenHolder,false)) 
        {
            iConvSequenceID = new Asn1Integer();
            ((Asn1Type)iConvSequenceID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,12,lenHolder,false)) 
        {
            u8sConversationID = new Asn1UTF8String();
            ((Asn1Type)u8sConversationID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }


        if (context.Expired())  {
            extElem1 = null;
        } else {

            // Decode any extension elements present
            Asn1Tag tag = buffer.PeekTag();
            // Only the INTEGER and UTF8String tags are root tags here. A fourth integer after the
            // conversation ID therefore raises an order error rather than becoming an extension.
            if (tag.Equals(0,0,2) || tag.Equals(0,0,12)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())  {
                extElem1.DecodeComponent(buffer);
            }	    
        }
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
        int totalLen = 0;
        int encLen;

        if (extElem1 != null)  {
            encLen = ((Asn1Type)extElem1).Encode(buffer, false);
            totalLen += encLen;
        }

        // Written in reverse of the declared order because the buffer fills backwards; all three
        // fields must be non-null.
        encLen = ((Asn1Type)u8sConversationID).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)iConvSequenceID).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)iResult).Encode(buffer, true);
        totalLen += encLen;

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        } 

        return totalLen;
    } // Encode


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
    
        // Same layout as the other Print methods: one nested line per set field.
        if (iResult != null) ((Asn1Type)iResult).Print(_out, "iResult", _level + 1);
        if (iConvSequenceID != null) ((Asn1Type)iConvSequenceID).Print(_out, "iConvSequenceID", _level + 1);
        if (u8sConversationID != null) ((Asn1Type)u8sConversationID).Print(_out, "u8sConversationID", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    } // Print
}

/// <summary>
/// Conversation record with six required elements: two UTF8 strings, three integers and a nested
/// AsnChatParties sequence, followed by optional extension elements.
/// </summary>
public class AsnChatConversation : Asn1Type 
{
    public Asn1UTF8String u8sConversationID;
    public Asn1UTF8String u8sConversationName;
    public Asn1Integer iConversationType;
    public Asn1Integer iConvSequenceID;
    public Asn1Integer iGlobTransactionID;
    /// <summary>
    /// A nested sequence type, read and written through its own Decode and Encode.
    /// </summary>
    public AsnChatParties asnChatParties;
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Empty instance for Decode to fill. Encode needs all six fields set first.
    /// </summary>
    public AsnChatConversation() 
    {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatConversation(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iGlobTransactionID_, AsnChatParties asnChatParties_) 
    {
        u8sConversationID = u8sConversationID_;
        u8sConversationName = u8sConversationName_;
        iConversationType = iConversationType_;
        iConvSequenceID = iConvSequenceID_;
        iGlobTransactionID = iGlobTransactionID_;
        asnChatParties = asnChatParties_;


        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps the scalar values; the parties object is stored as passed, not wrapped or copied here.
    /// </summary>
    public AsnChatConversation(string u8sConversationID_, string u8sConversationName_, long iConversationType_, long iConvSequenceID_, long iGlobTransactionID_, AsnChatParties asnChatParties_) 
    {
        u8sConversationID = new Asn1UTF8String(u8sConversationID_);
        u8sConversationName = new Asn1UTF8String(u8sConversationName_);
        iConversationType = new Asn1Integer(iConversationType_);
        iConvSequenceID = new Asn1Integer(iConvSequenceID_);
        iGlobTransactionID = new Asn1Integer(iGlobTransactionID_);
        asnChatParties = asnChatParties_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    

    /// <summary>
    /// Initialize fields to null for optional items.
    /// </summary>
    public void Init()
    {
        u8sConversationID = null;
        u8sConversationName = null;
        iConversationType = null;
        iConvSequenceID = null;
        iGlobTransactionID = null;
        asnChatParties = null;
        extElem1 = null;
    }

    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength) 
    {

        int len = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Resets every field so that a failed or shorter decode cannot leave stale values behind.
        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        IntHolder lenHolder = new IntHolder();

        // ID and name are both UTF8String and the next three are all INTEGER, so the mapping is
        // purely by position; reordering these blocks would silently swap values.
        if (context.MatchElemTag(0,0,12,lenHolder,false)) 
        {
            u8sConversationID = new Asn1UTF8String();
            ((Asn1Type)u8sConversationID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,12,lenHolder,false)) 
        {
            u8sConversationName = new Asn1UTF8String();
            ((Asn1Type)u8sConversationName).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,2,lenHolder,false)) 
        {
            iConversationType = new Asn1Integer();
            ((Asn1Type)iConversationType).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,2,lenHolder,false)) 
        {
            iConvSequenceID = new Asn1Integer();
            ((Asn1Type)iConvSequenceID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        if (context.MatchElemTag(0,0,2,lenHolder,false)) 
        {
            iGlobTransactionID = new Asn1Integer();
            ((Asn1Type)iGlobTransactionID).Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

    

        // The parties are matched by the universal SEQUENCE tag, and they are a required element.
        if (context.MatchElemTag(0,32,16,lenHolder,false)) 
        {
            asnChatParties = new AsnChatParties();
            asnChatParties.Decode(buffer, true, lenHolder.mValue);
        } 
        else {
            throw new Asn1MissingRequiredException(buffer);
        }


        if (context.Expired())  {
            extElem1 = null;
        } else {

            // Decode any extension elements present
            Asn1Tag tag = buffer.PeekTag();
            // These three tags cover all root elements, so any of them here is out of order; every
            // other tag is kept as an extension.
            if (tag.Equals(0,0,12) || tag.Equals(0,0,2) || tag.Equals(0,32,16)) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())  {
                extElem1.DecodeComponent(buffer);
            }	    
        }
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
    {
        int totalLen = 0;
        int encLen;

        if (extElem1 != null)  {
            encLen = ((Asn1Type)extElem1).Encode(buffer, false);
            totalLen += encLen;
        }

        // The parties are written right after the extension because they are the last root
        // element; a null value here throws.
        encLen = asnChatParties.Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)iGlobTransactionID).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)iConvSequenceID).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)iConversationType).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)u8sConversationName).Encode(buffer, true);
        totalLen += encLen;

        encLen = ((Asn1Type)u8sConversationID).Encode(buffer, true);
        totalLen += encLen;

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        } 

        return totalLen;
    } // Encode


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
    
        // Prints each set field, with the nested parties printing their own block one level
        // deeper.
        if (u8sConversationID != null) ((Asn1Type)u8sConversationID).Print(_out, "u8sConversationID", _level + 1);
        if (u8sConversationName != null) ((Asn1Type)u8sConversationName).Print(_out, "u8sConversationName", _level + 1);
        if (iConversationType != null) ((Asn1Type)iConversationType).Print(_out, "iConversationType", _level + 1);
        if (iConvSequenceID != null) ((Asn1Type)iConvSequenceID).Print(_out, "iConvSequenceID", _level + 1);
        if (iGlobTransactionID != null) ((Asn1Type)iGlobTransactionID).Print(_out, "iGlobTransactionID", _level + 1);
        if (asnChatParties != null) asnChatParties.Print(_out, "asnChatParties", _level + 1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    } // Print
}

}
