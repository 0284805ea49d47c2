/*
 * Holds a request with one optional attribute carried under context tag [0], plus any open
 * extensions, and converts it to and from BER. Decode matches the [0] wrapper and decodes the
 * attribute inside it with the wrapper's length. Encode writes the attribute's contents and then
 * adds a [0] header from their length, before the outer SEQUENCE header goes on.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    using System;

    public class AsnSetMonitorGroupingAttributeArgument : Asn1Type
    {
	    public AsnMonitorGroupingAttribute attribute;
	    public Asn1OpenExt extElem1;

	    public AsnSetMonitorGroupingAttributeArgument()
	    {
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
	    }
	    public AsnSetMonitorGroupingAttributeArgument(AsnMonitorGroupingAttribute attribute_)
	    {
		    this.attribute = attribute_;
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
	    }


	    public void Init()
	    {
		    attribute = null;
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
    
		    // Context-specific constructed tag [0]. The field is optional, so on a mismatch
		    // attribute stays null and decoding goes on to the extensions.
		    if (context.MatchElemTag(Asn1Tag.CTXT,Asn1Tag.CONS,0,lenHolder,true))
		    {
			    attribute = new AsnMonitorGroupingAttribute();
			    // The [0] tag takes the place of the attribute's own tag, so it decodes with
			    // explicitTagging false and the length read from the [0] header.
			    attribute.Decode(buffer, false, lenHolder.mValue);
			    // A -9999 length means the [0] wrapper closes with its own end-of-contents tag,
			    // which must be read before the outer sequence goes on.
			    if (lenHolder.mValue == -9999) {
			      MatchTag(buffer, Asn1Tag.EOC );
			    }
    
		    } 
		    if (!context.Expired()) {
			    Asn1Tag peekedTag = buffer.PeekTag();
			    // A second [0] element would repeat the attribute field, so it is rejected rather
			    // than stored as an extension.
			    if (peekedTag.Equals(Asn1Tag.CTXT,Asn1Tag.CONS,0)) {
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
		    if (attribute != null) {
			    // Contents first, then the [0] header from their length. For example, a 5-byte
			    // attribute gets a 2-byte BER header, adding 7 to totalLength.
			    thisLength = attribute.Encode(buffer, false);
			    totalLength += thisLength;
			    totalLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 0, thisLength);
		    }

		    if (explicitTagging) {
			    totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		    }
		    return totalLength;
	    }
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
		    Indent(_out, _level);
		    _out.WriteLine(_varName + " {");
		    if (attribute != null) attribute.Print(_out, "attribute", _level+1);
		    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
