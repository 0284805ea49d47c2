/*
 * Holds a result with a required success flag plus any open extensions, and converts it to and
 * from BER. Decode requires the BOOLEAN first, rejects a second BOOLEAN, and keeps any other
 * trailing components. Encode writes the extensions, then the flag, then the SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    using System;

    public class AsnSetMonitorGroupingAttributeResult : Asn1Type
    {
	    public Asn1Boolean bSuccess;
	    public Asn1OpenExt extElem1;

	    public AsnSetMonitorGroupingAttributeResult()
	    {
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
	    }
	    public AsnSetMonitorGroupingAttributeResult(Asn1Boolean bSuccess_)
	    {
		    this.bSuccess = bSuccess_;
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
	    }
	    /// <summary>
	    /// Wraps a plain bool, so callers do not have to build the Asn1Boolean themselves.
	    /// </summary>
	    public AsnSetMonitorGroupingAttributeResult(bool bSuccess_)
	    {
		    this.bSuccess = new Asn1Boolean(bSuccess_);
SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
	    }


	    public void Init()
	    {
		    bSuccess = null;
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
    
		    // Universal primitive tag 1 is BOOLEAN. The flag is required, so if it is missing
		    // decoding throws.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,1,lenHolder,false))
		    {
			    bSuccess = new Asn1Boolean();
			    bSuccess.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    if (!context.Expired()) {
			    Asn1Tag peekedTag = buffer.PeekTag();
			    // A further BOOLEAN after the flag is treated as out of order, not as an
			    // extension.
			    if (peekedTag.Equals(Asn1Tag.UNIV,Asn1Tag.PRIM,1)) {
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
		    // bSuccess must be set before encoding. A BER BOOLEAN takes three bytes (tag, length
		    // 1, value), so with no extension totalLength is 3 here and 5 after the header.
		    thisLength = bSuccess.Encode(buffer, true);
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
		    // Fields that are null are left out, so a partly filled instance still prints.
		    if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level+1);
		    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
