/*
 * Holds the argument of a chat event search and converts it to and from BER. Decode reads the
 * members in declared order from a buffer. It requires the search string and the maximum count,
 * accepts an optional offset and conversation ID, and gathers any further elements into extElem1.
 * Encode writes the same members back to front into the encode buffer and returns the byte count,
 * and Print dumps the non-null members as an indented tree. Decode calls Init first, so a reused
 * instance never keeps members from an earlier message.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatFindEventsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type 
	{
	    
	    /// <summary>
	    /// Required UTF8String (universal tag 12). Decode throws Asn1MissingRequiredException
	    /// without it, and Encode needs it to be non-null.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSearchString;
	    /// <summary>
	    /// Required INTEGER (universal tag 2), always taken from the first INTEGER that follows the
	    /// search string.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxEvents;
	    /// <summary>
	    /// Optional INTEGER. Decode fills it only from a second INTEGER, and Encode leaves it out
	    /// while it is null.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1Integer iOffset;
	    /// <summary>
	    /// Optional UTF8String; while it is null it is left out of the encoding.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;
	    /// <summary>
	    /// Collects any elements after the known ones, so they are kept through a decode and
	    /// re-encode; null when none follow.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	    
	    public AsnChatFindEventsArgument() 
	    {
	        // Every constructor sets the same runtime key from
	        // _UC_Server_Access_Protocol_ChatV2Values.
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }
	    
	    
	    public AsnChatFindEventsArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSearchString_, Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxEvents_, Com.Garlabex.Asn1.Runtime.Asn1Integer iOffset_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_)
	    {
	        this.u8sSearchString = u8sSearchString_;
	        this.iMaxEvents = iMaxEvents_;
	        this.iOffset = iOffset_;
	        this.u8sConversationID = u8sConversationID_;
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    /// <summary>
	    /// Leaves iOffset and u8sConversationID null, so Encode writes only the two required
	    /// members.
	    /// </summary>
	    public AsnChatFindEventsArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSearchString_, Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxEvents_)
	    {
	        this.u8sSearchString = u8sSearchString_;
	        this.iMaxEvents = iMaxEvents_;
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    public AsnChatFindEventsArgument(string u8sSearchString_, long iMaxEvents_, long iOffset_, string u8sConversationID_)
	    {
	        this.u8sSearchString = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSearchString_);
	        this.iMaxEvents = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxEvents_);
	        this.iOffset = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iOffset_);
	        this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    public AsnChatFindEventsArgument(string u8sSearchString_, long iMaxEvents_)
	    {
	        this.u8sSearchString = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSearchString_);
	        this.iMaxEvents = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxEvents_);
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    public void Init()
	    {
	        u8sSearchString = null;
	        iMaxEvents = null;
	        iOffset = null;
	        u8sConversationID = null;
	        extElem1 = null;
	    }

	    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        // With explicit tagging, the outer SEQUENCE tag is matched here and its length bounds
	        // the context. Otherwise the caller has already read the tag and passes the length in.
	        int mark = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
	        Init();
	        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, mark);
	        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
	        
	        bool userPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (userPresent) 
	        {
	                        u8sSearchString = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sSearchString.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Both INTEGER members share tag 2, so the first INTEGER always becomes iMaxEvents. An
	        // input with only one INTEGER therefore cannot carry an offset without a maximum.
	        bool lastViewedPresent1 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false);
	        if (lastViewedPresent1) 
	        {
	                        iMaxEvents = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	            iMaxEvents.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // There is no else branch: a missing offset stays null from Init, and decoding moves
	        // on to the next element.
	        bool lastViewedPresent2 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false);
	        if (lastViewedPresent2) 
	        {
	                        iOffset = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	            iOffset.Decode(buffer, true, lenHolder.mValue);
	        }

	        bool timeStampPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (timeStampPresent) 
	        {
	                        u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sConversationID.Decode(buffer, true, lenHolder.mValue);
	        }

	        // Any bytes left in the sequence after the known members are treated as extension
	        // elements.
	        if (!context.Expired())
	        {
	            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
	            // A UTF8String or INTEGER here would be a known member out of its declared place,
	            // for example a second conversation ID, so it is rejected rather than taken as an
	            // extension.
	            if (nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12) || nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2))
	            {
	                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
	            }
	            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
	            // Every remaining component up to the end of the context goes into the one open
	            // extension.
	            while (!context.Expired())
	                extElem1.DecodeComponent(buffer);
	        }
	        else
	        {
	            extElem1 = null;
	        }

	        // When MatchTag returned -9999, the sequence ends with an EOC tag that must be matched
	        // as well before Decode returns.
	        if ((explicitTagging) && (mark == -9999))
	        {
	            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	        }
	    }
	    
	    /// <summary>
	    /// Example: search "hi" and maximum 10 encode as 3 bytes for the INTEGER and 4 for the
	    /// UTF8String, so totalLength is 7. Explicit tagging adds a two-byte SEQUENCE header, and 9
	    /// is returned.
	    /// </summary>
	    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        // Members are written in reverse order because the buffer is filled back to front. The
	        // last member must go in first, and the header, which needs totalLength, goes in last.
	        int totalLength = 0;
	        
	        if (extElem1 != null)
	        {
	            int llength1 = extElem1.Encode(buffer, false);
	            totalLength += llength1;
	        }

	        if (u8sConversationID != null)
	        {
	            int llength2 = u8sConversationID.Encode(buffer, true);
	            totalLength += llength2;
	        }

	        if (iOffset != null)
	        {
	            int llength3 = iOffset.Encode(buffer, true);
	            totalLength += llength3;
	        }

	        // There is no null check here: iMaxEvents and u8sSearchString must both be set before
	        // Encode is called.
	        int llength4 = iMaxEvents.Encode(buffer, true);
	        totalLength += llength4;

	        int llength5 = u8sSearchString.Encode(buffer, true);
	        totalLength += llength5;

	        if (explicitTagging)
	        {
	            // Passing false for explicitTagging skips only this header, and the return value
	            // is then the content length alone.
	            totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
	        }

	        return totalLength;
	        
	    }

	    /// <summary>
	    /// Writes _varName and a brace at _level, each non-null member one level deeper, then the
	    /// closing brace.
	    /// </summary>
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");

	        if (u8sSearchString != null)
	        {
	            u8sSearchString.Print(_out, "u8sSearchString", _level + 1);
	        }

	        if (iMaxEvents != null)
	        {
	            iMaxEvents.Print(_out, "iMaxEvents", _level + 1);
	        }

	        if (iOffset != null)
	        {
	            iOffset.Print(_out, "iOffset", _level + 1);
	        }

	        if (u8sConversationID != null)
	        {
	            u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
	        }

	        if (extElem1 != null)
	        {
	            extElem1.Print(_out, "extElem1", _level + 1);
	        }

	        Indent(_out, _level);
	        _out.WriteLine("}");
	    }

	}

}
