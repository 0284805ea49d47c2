/*
 * Holds a request with five required UTF8 strings in a fixed order, plus any open extensions, and
 * converts it to and from BER. All five strings share one universal tag, so Decode tells them
 * apart only by position and throws if any is missing. Encode writes them in reverse, so the
 * contact ID comes first on the wire, matching decode order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    using System;

    public class AsnSetPreferredContactRefArgument : Asn1Type
    {
	    public Asn1UTF8String u8sContactID;
	    public Asn1UTF8String u8sEntryID;
	    public Asn1UTF8String u8sStoreID;
	    public Asn1UTF8String u8sDBID;
	    public Asn1UTF8String u8sDisplayName;
	    public Asn1OpenExt extElem1;

	    public AsnSetPreferredContactRefArgument()
	    {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    public AsnSetPreferredContactRefArgument(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sStoreID_, Asn1UTF8String u8sDBID_, Asn1UTF8String u8sDisplayName_)
	    {
		    this.u8sContactID = u8sContactID_;
		    this.u8sEntryID = u8sEntryID_;
		    this.u8sStoreID = u8sStoreID_;
		    this.u8sDBID = u8sDBID_;
		    this.u8sDisplayName = u8sDisplayName_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    /// <summary>
	    /// Wraps each plain string in an Asn1UTF8String, in the same order as the parameters.
	    /// </summary>
	    public AsnSetPreferredContactRefArgument(string u8sContactID_, string u8sEntryID_, string u8sStoreID_, string u8sDBID_, string u8sDisplayName_)
	    {
		    this.u8sContactID = new Asn1UTF8String(u8sContactID_);
		    this.u8sEntryID = new Asn1UTF8String(u8sEntryID_);
		    this.u8sStoreID = new Asn1UTF8String(u8sStoreID_);
		    this.u8sDBID = new Asn1UTF8String(u8sDBID_);
		    this.u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }


	    public void Init()
	    {
		    u8sContactID = null;
		    u8sEntryID = null;
		    u8sStoreID = null;
		    u8sDBID = null;
		    u8sDisplayName = null;
		    extElem1 = null;
	    }

	    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
		    int sequenceLen;
    
		   
		    if (explicitTagging)
		    {
			    sequenceLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
    
		    } else
			    sequenceLen = implicitLength;
    
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);
		    IntHolder lenHolder = new IntHolder();
    
		    // Universal primitive tag 12 is UTF8String. The fields are assigned by order: the
		    // first string found becomes the contact ID, the next the entry ID, and so on.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,12,lenHolder,false))
		    {
			    u8sContactID = new Asn1UTF8String();
			    u8sContactID.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    // Same tag as before, so swapping two strings in the input goes undetected and only
		    // changes which field gets which value.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,12,lenHolder,false))
		    {
			    u8sEntryID = new Asn1UTF8String();
			    u8sEntryID.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,12,lenHolder,false))
		    {
			    u8sStoreID = new Asn1UTF8String();
			    u8sStoreID.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,12,lenHolder,false))
		    {
			    u8sDBID = new Asn1UTF8String();
			    u8sDBID.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    // If the input has only four strings, this fifth match fails and the whole decode
		    // throws.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,12,lenHolder,false))
		    {
			    u8sDisplayName = new Asn1UTF8String();
			    u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    if (!context.Expired()) {
			    Asn1Tag peekedTag = buffer.PeekTag();
			    // After five strings, another UTF8String can only be a sixth string, and it is
			    // rejected as out of order.
			    if (peekedTag.Equals(Asn1Tag.UNIV,Asn1Tag.PRIM,12)) {
				    throw new Asn1SeqOrderException();
			    }
			    extElem1 = new Asn1OpenExt();
    
			    while(!context.Expired()) {
				    extElem1.DecodeComponent(buffer);
			    }
		    } else extElem1 = null;
    
		    if (explicitTagging && sequenceLen == -9999) {
			   MatchTag(buffer, Asn1Tag.EOC );
		    }
	    }
	    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
		    int totalLength = 0;
		    int thisLength;
    
		    if (extElem1 != null) {
			    thisLength = extElem1.Encode(buffer, false);
			    totalLength += thisLength;
		    }
		    // All five strings must be non-null. For example, five empty strings take 2 bytes
		    // each, giving 10 before the header and 12 after it under BER.
		    thisLength = u8sDisplayName.Encode(buffer, true);
		    totalLength += thisLength;
		    thisLength = u8sDBID.Encode(buffer, true);
		    totalLength += thisLength;
		    thisLength = u8sStoreID.Encode(buffer, true);
		    totalLength += thisLength;
		    thisLength = u8sEntryID.Encode(buffer, true);
		    totalLength += thisLength;
		    thisLength = u8sContactID.Encode(buffer, true);
		    totalLength += thisLength;

		    if (explicitTagging) {
			    totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		    }
		    return totalLength;
	    }
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
		    Indent(_out, _level);
		    _out.WriteLine(_varName + " {");
		    // Prints in declaration order at one deeper indent, leaving out null fields.
		    if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level+1);
		    if (u8sEntryID != null) u8sEntryID.Print(_out, "u8sEntryID", _level+1);
		    if (u8sStoreID != null) u8sStoreID.Print(_out, "u8sStoreID", _level+1);
		    if (u8sDBID != null) u8sDBID.Print(_out, "u8sDBID", _level+1);
		    if (u8sDisplayName != null) u8sDisplayName.Print(_out, "u8sDisplayName", _level+1);
		    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
