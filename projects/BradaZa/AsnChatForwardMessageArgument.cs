/*
 * Holds the argument for forwarding one message to a destination and converts it to and from BER.
 * Decode reads four required members in order: a UTF8String, an INTEGER, an
 * AsnConversationIDChoice recognised by context tag [0] or [1], and another UTF8String. It then
 * keeps any further elements in extElem1. Encode writes these members back to front and returns
 * the byte count, and Print dumps the non-null ones. Decode calls Init first, so no member from an
 * earlier message survives.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatForwardMessageArgument : Com.Garlabex.Asn1.Runtime.Asn1Type 
	{
	    
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceConversationID;
	    public Com.Garlabex.Asn1.Runtime.Asn1Integer iSourceSequenceID;
	    /// <summary>
	    /// Required choice member. Decode recognises it only by the context-specific primitive tag
	    /// 0 or 1.
	    /// </summary>
	    public AsnConversationIDChoice asnForwardDestinationIDChoice;
	    /// <summary>
	    /// Required UTF8String that must follow the choice.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID;
	    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	    
	    public AsnChatForwardMessageArgument() 
	    {
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }
	    
	    
	    public AsnChatForwardMessageArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sSourceConversationID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iSourceSequenceID_, AsnConversationIDChoice asnForwardDestinationIDChoice_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_)
	    {
	        this.u8sSourceConversationID = u8sSourceConversationID_;
	        this.iSourceSequenceID = iSourceSequenceID_;
	        this.asnForwardDestinationIDChoice = asnForwardDestinationIDChoice_;
	        this.u8sEventCrossRefID = u8sEventCrossRefID_;
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    /// <summary>
	    /// Only the choice is stored as given; the other three values are wrapped into runtime
	    /// types.
	    /// </summary>
	    public AsnChatForwardMessageArgument(string u8sSourceConversationID_, long iSourceSequenceID_, AsnConversationIDChoice asnForwardDestinationIDChoice_, string u8sEventCrossRefID_)
	    {
	        this.u8sSourceConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sSourceConversationID_);
	        this.iSourceSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iSourceSequenceID_);
	        this.asnForwardDestinationIDChoice = asnForwardDestinationIDChoice_;
	        this.u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    public void Init()
	    {
	        u8sSourceConversationID = null;
	        iSourceSequenceID = null;
	        asnForwardDestinationIDChoice = null;
	        u8sEventCrossRefID = null;
	        extElem1 = null;
	    }

	    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        // mark is the content length, from the matched SEQUENCE header with explicit tagging
	        // or from implicitLength otherwise. It bounds the context used below.
	        int mark = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
	        Init();
	        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, mark);
	        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
	        
	        bool userPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (userPresent) 
	        {
	                        u8sSourceConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sSourceConversationID.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Required INTEGER after the first UTF8String. If the next element is anything else,
	        // decoding stops with Asn1MissingRequiredException.
	        bool lastViewedPresent1 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false);
	        if (lastViewedPresent1) 
	        {
	                        iSourceSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	            iSourceSequenceID.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // The choice has no single universal tag, so instead of MatchElemTag the next tag is
	        // only peeked and checked against the two context tags.
	        bool dataTransferPresent = false;
	        if (!context.Expired())
	        {
	            Com.Garlabex.Asn1.Runtime.Asn1Tag dataTransferTag = buffer.PeekTag();
	            // Example: a next tag of [1] sets dataTransferPresent, whereas a UTF8String tag 12
	            // in this position does not and leads to Asn1MissingRequiredException.
	            dataTransferPresent = dataTransferTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CTXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 0) || dataTransferTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CTXT, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 1);
	            if (dataTransferPresent) 
	            {
	                                asnForwardDestinationIDChoice = new AsnConversationIDChoice();
	                // The tag was only peeked, so the choice's own Decode is handed the buffer
	                // with that tag still to be read.
	                asnForwardDestinationIDChoice.Decode(buffer, true, lenHolder.mValue);
	            }
	            else
	            {
	                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	            }
	        }
	        else
	        {
	            // Running out of content before the choice also counts as a missing required
	            // member.
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        bool timeStampPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12, lenHolder, false);
	        if (timeStampPresent) 
	        {
	                        u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	            u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Bytes left after u8sEventCrossRefID are extension elements, unless the next tag is a
	        // UTF8String or INTEGER, which signals a known member out of order.
	        if (!context.Expired())
	        {
	            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
	            if (nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 12) || nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2))
	            {
	                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
	            }
	            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
	            while (!context.Expired())
	                extElem1.DecodeComponent(buffer);
	        }
	        else
	        {
	            extElem1 = null;
	        }

	        // When MatchTag returned -9999, the closing EOC tag is matched before returning.
	        if ((explicitTagging) && (mark == -9999))
	        {
	            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	        }
	    }
	    
	    /// <summary>
	    /// There are no null checks on the four root members, so each must be set before Encode or
	    /// the call fails on a null reference.
	    /// </summary>
	    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        int totalLength = 0;
	        
	        // The extension is written first, then the members from last to first, because the
	        // buffer is filled back to front and the wire order must be the declared order.
	        if (extElem1 != null)
	        {
	            int llength1 = extElem1.Encode(buffer, false);
	            totalLength += llength1;
	        }

	        int llength2 = u8sEventCrossRefID.Encode(buffer, true);
	        totalLength += llength2;

	        int llength3 = asnForwardDestinationIDChoice.Encode(buffer, true);
	        totalLength += llength3;

	        int llength4 = iSourceSequenceID.Encode(buffer, true);
	        totalLength += llength4;

	        int llength5 = u8sSourceConversationID.Encode(buffer, true);
	        totalLength += llength5;

	        if (explicitTagging)
	        {
	            // Example: members of 4, 5, 3 and 3 bytes give totalLength 15, and the two-byte
	            // SEQUENCE header raises the return value to 17.
	            totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
	        }

	        return totalLength;
	        
	    }

	    /// <summary>
	    /// Prints _varName and a brace at _level, each non-null member, including the choice, at
	    /// _level + 1, and then the closing brace.
	    /// </summary>
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");

	        if (u8sSourceConversationID != null)
	        {
	            u8sSourceConversationID.Print(_out, "u8sSourceConversationID", _level + 1);
	        }

	        if (iSourceSequenceID != null)
	        {
	            iSourceSequenceID.Print(_out, "iSourceSequenceID", _level + 1);
	        }

	        if (asnForwardDestinationIDChoice != null)
	        {
	            asnForwardDestinationIDChoice.Print(_out, "asnForwardDestinationIDChoice", _level + 1);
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
