/*
 * Holds the argument of a chat forward request and converts it to and from BER. It carries a
 * conversation ID, a forward URI, a list of target URIs, a message and a cross-reference ID, all
 * required. Decode matches them strictly in that order, four UTF8Strings around one constructed
 * SEQUENCE for the list, and throws Asn1MissingRequiredException at the first one absent. Any
 * trailing elements are kept in extElem1. Encode writes the same members back to front and returns
 * the byte count; Print dumps the non-null ones. Init clears every member before each Decode, so
 * no value from an earlier message survives.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatForwardArgument : Com.Garlabex.Asn1.Runtime.Asn1Type 
	{
	    
	    /// <summary>
	    /// First of four required UTF8Strings. All four share tag 12, so each is identified only by
	    /// its place in the sequence.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sForwardURI;
	    /// <summary>
	    /// Required list, matched as a constructed universal tag 16 and decoded by UTF8StringList.
	    /// </summary>
	    public UTF8StringList u8sForwardToURIs;
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage;
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID;
	    /// <summary>
	    /// Holds elements that follow u8sEventCrossRefID; null when none do.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	    
	    public AsnChatForwardArgument() 
	    {
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }
	    
	    
	    public AsnChatForwardArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sForwardURI_, UTF8StringList u8sForwardToURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_)
	    {
	        this.u8sConversationID = u8sConversationID_;
	        this.u8sForwardURI = u8sForwardURI_;
	        this.u8sForwardToURIs = u8sForwardToURIs_;
	        this.u8sMessage = u8sMessage_;
	        this.u8sEventCrossRefID = u8sEventCrossRefID_;
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    /// <summary>
	    /// Wraps each string in an Asn1UTF8String; the list is stored as passed in.
	    /// </summary>
	    public AsnChatForwardArgument(string u8sConversationID_, string u8sForwardURI_, UTF8StringList u8sForwardToURIs_, string u8sMessage_, string u8sEventCrossRefID_)
	    {
	        this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
	        this.u8sForwardURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sForwardURI_);
	        this.u8sForwardToURIs = u8sForwardToURIs_;
	        this.u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMessage_);
	        this.u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    public void Init()
	    {
	        u8sConversationID = null;
	        u8sForwardURI = null;
	        u8sForwardToURIs = null;
	        u8sMessage = null;
	        u8sEventCrossRefID = null;
	        extElem1 = null;
	    }

	    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        // mark is the content length. It comes from the matched SEQUENCE tag when
	        // explicitTagging is true, otherwise from implicitLength, since the caller has already
	        // read the tag.
	        int mark = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
	        Init();
	        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, mark);
	        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
	        
	        bool userPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (userPresent) 
	        {
	                        u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sConversationID.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Swapping the conversation ID and the forward URI in the input is not detected, as
	        // both are plain UTF8Strings.
	        bool lastViewedPresent1 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (lastViewedPresent1) 
	        {
	                        u8sForwardURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sForwardURI.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // If the list is missing, for example when the forward URI is followed directly by the
	        // message string, tag 12 fails this match and decoding stops with
	        // Asn1MissingRequiredException.
	        bool lastViewedPresent2 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, lenHolder, false);
	        if (lastViewedPresent2) 
	        {
	                        u8sForwardToURIs = new UTF8StringList();
	            u8sForwardToURIs.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        bool timeStampPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (timeStampPresent) 
	        {
	                        u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sMessage.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // This is the fifth required member; all five must be present before any extension is
	        // considered.
	        bool timeStampPresent1 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (timeStampPresent1) 
	        {
	                        u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Bytes remaining after the five members can only be extensions. A UTF8String or
	        // SEQUENCE tag there means a root member repeated out of order and is rejected with
	        // Asn1SeqOrderException.
	        if (!context.Expired())
	        {
	            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
	            if (nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12) || nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16))
	            {
	                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
	            }
	            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
	            // All remaining components up to the context bound are added to the single open
	            // extension.
	            while (!context.Expired())
	                extElem1.DecodeComponent(buffer);
	        }
	        else
	        {
	            extElem1 = null;
	        }

	        // When MatchTag returned -9999, the closing EOC tag is consumed as well.
	        if ((explicitTagging) && (mark == -9999))
	        {
	            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	        }
	    }
	    
	    /// <summary>
	    /// Example: conversation ID "c1" (4 bytes), forward URI "u" (3), a list encoding to 5
	    /// bytes, message "m" (3) and cross reference "x" (3) give totalLength 18. With explicit
	    /// tagging a two-byte SEQUENCE header is added, and 20 is returned.
	    /// </summary>
	    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        int totalLength = 0;
	        
	        // The extension is written first, then the members from last to first, since the
	        // buffer fills back to front and the result must read in declared order.
	        if (extElem1 != null)
	        {
	            int llength1 = extElem1.Encode(buffer, false);
	            totalLength += llength1;
	        }

	        // Unlike extElem1, none of the five members is checked for null, so each must be set
	        // before Encode.
	        int llength2 = u8sEventCrossRefID.Encode(buffer, true);
	        totalLength += llength2;

	        int llength3 = u8sMessage.Encode(buffer, true);
	        totalLength += llength3;

	        int llength4 = u8sForwardToURIs.Encode(buffer, true);
	        totalLength += llength4;

	        int llength5 = u8sForwardURI.Encode(buffer, true);
	        totalLength += llength5;

	        int llength6 = u8sConversationID.Encode(buffer, true);
	        totalLength += llength6;

	        if (explicitTagging)
	        {
	            totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
	        }

	        return totalLength;
	        
	    }

	    /// <summary>
	    /// Prints the variable name and a brace at _level, then each non-null member at _level + 1.
	    /// This way an object left partly filled by a failed Decode can still be shown.
	    /// </summary>
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");

	        if (u8sConversationID != null)
	        {
	            u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
	        }

	        if (u8sForwardURI != null)
	        {
	            u8sForwardURI.Print(_out, "u8sForwardURI", _level + 1);
	        }

	        if (u8sForwardToURIs != null)
	        {
	            u8sForwardToURIs.Print(_out, "u8sForwardToURIs", _level + 1);
	        }

	        if (u8sMessage != null)
	        {
	            u8sMessage.Print(_out, "u8sMessage", _level + 1);
	        }

	        if (u8sEventCrossRefID != null)
	        {
	            u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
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
