/*
 * Holds a chat event search result and converts it to and from BER. The result has two INTEGERs
 * followed by an AsnChatEventList. Decode requires all three members in that order, matching the
 * list as a constructed SEQUENCE, and keeps any further elements in extElem1. Encode writes them
 * back to front and returns the byte count. Print writes the non-null members as an indented tree,
 * and Init clears all four members at the start of each Decode.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatFindEventsResult : Com.Garlabex.Asn1.Runtime.Asn1Type 
	{
	    
	    /// <summary>
	    /// Required INTEGER, taken from the first INTEGER in the sequence.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;
	    /// <summary>
	    /// Required INTEGER, taken from the second INTEGER. It shares tag 2 with iResult, and the
	    /// two are told apart only by position.
	    /// </summary>
	    public Com.Garlabex.Asn1.Runtime.Asn1Integer iNumTotalResults;
	    /// <summary>
	    /// Required list member, matched by the constructed universal tag 16 (SEQUENCE) and decoded
	    /// by AsnChatEventList itself.
	    /// </summary>
	    public AsnChatEventList asnChatEventList;
	    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	    
	    public AsnChatFindEventsResult() 
	    {
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }
	    
	    
	    public AsnChatFindEventsResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_, Com.Garlabex.Asn1.Runtime.Asn1Integer iNumTotalResults_, AsnChatEventList asnChatEventList_)
	    {
	        this.iResult = iResult_;
	        this.iNumTotalResults = iNumTotalResults_;
	        this.asnChatEventList = asnChatEventList_;
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    /// <summary>
	    /// The list is stored as given; only the two numbers are wrapped into Asn1Integer.
	    /// </summary>
	    public AsnChatFindEventsResult(long iResult_, long iNumTotalResults_, AsnChatEventList asnChatEventList_)
	    {
	        this.iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
	        this.iNumTotalResults = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iNumTotalResults_);
	        this.asnChatEventList = asnChatEventList_;
	        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	    }

	    public void Init()
	    {
	        iResult = null;
	        iNumTotalResults = null;
	        asnChatEventList = null;
	        extElem1 = null;
	    }

	    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        // mark is the content length, from the matched SEQUENCE header with explicit tagging
	        // or from implicitLength otherwise. The context stops element matching at that bound.
	        int mark = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
	        Init();
	        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, mark);
	        Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
	        
	        bool userPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false);
	        if (userPresent) 
	        {
	                        iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	            iResult.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        bool lastViewedPresent1 = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, lenHolder, false);
	        if (lastViewedPresent1) 
	        {
	                        iNumTotalResults = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	            iNumTotalResults.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Tag 16 must be constructed here. A primitive tag 16 does not match and raises
	        // Asn1MissingRequiredException.
	        bool timeStampPresent = context.MatchElemTag(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, lenHolder, false);
	        if (timeStampPresent) 
	        {
	                        asnChatEventList = new AsnChatEventList();
	            asnChatEventList.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	        {
	            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
	        }

	        // Anything after the list is an extension unless it carries an INTEGER or SEQUENCE
	        // tag. Either of those would mean a known member repeated out of order, which raises
	        // Asn1SeqOrderException.
	        if (!context.Expired())
	        {
	            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
	            if (nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2) || nextTag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16))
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

	        // When MatchTag returned -9999, the trailing EOC tag is matched too, so the buffer is
	        // left after this sequence.
	        if ((explicitTagging) && (mark == -9999))
	        {
	            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	        }
	    }
	    
	    /// <summary>
	    /// The three root members are encoded without null checks, so each must be set before
	    /// calling; a null one fails on the method call.
	    /// </summary>
	    public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        int totalLength = 0;
	        
	        if (extElem1 != null)
	        {
	            int llength1 = extElem1.Encode(buffer, false);
	            totalLength += llength1;
	        }

	        // Encoded after any extension and before the INTEGERs because the buffer fills back to
	        // front. The wire order is therefore iResult, iNumTotalResults, list, extension.
	        int llength2 = asnChatEventList.Encode(buffer, true);
	        totalLength += llength2;

	        int llength3 = iNumTotalResults.Encode(buffer, true);
	        totalLength += llength3;

	        int llength4 = iResult.Encode(buffer, true);
	        totalLength += llength4;

	        if (explicitTagging)
	        {
	            // Example: if the members take 3, 3 and 2 bytes, totalLength is 8, and the
	            // two-byte SEQUENCE header makes the return value 10.
	            totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
	        }

	        return totalLength;
	        
	    }

	    /// <summary>
	    /// Prints each non-null member at _level + 1 between the opening and closing brace lines.
	    /// </summary>
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");

	        if (iResult != null)
	        {
	            iResult.Print(_out, "iResult", _level + 1);
	        }

	        if (iNumTotalResults != null)
	        {
	            iNumTotalResults.Print(_out, "iNumTotalResults", _level + 1);
	        }

	        if (asnChatEventList != null)
	        {
	            asnChatEventList.Print(_out, "asnChatEventList", _level + 1);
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
