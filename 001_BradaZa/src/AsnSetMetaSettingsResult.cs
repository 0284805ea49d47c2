/*
 * Result sequence with no fields of its own: Decode only collects whatever components arrive into
 * the open extension, and Encode writes those back inside a SEQUENCE header.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnSetMetaSettingsResult : Asn1Type
    {
	    public Asn1OpenExt extElem1;

	    public AsnSetMetaSettingsResult()
	    {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }



	    public void Init()
	    {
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
    
		    // An empty sequence leaves extElem1 null. Otherwise every component up to the end of
		    // the context is kept, in order.
		    if (!context.Expired()) {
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
			    // Passing false writes the stored components as they are, with no added wrapper
			    // tag.
			    thisLength = extElem1.Encode(buffer, false);
			    totalLength += thisLength;
		    }

		    if (explicitTagging) {
			    // With no extension only the header is written, for example two bytes for an empty
			    // SEQUENCE under BER.
			    totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		    }
		    return totalLength;
	    }
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
		    Indent(_out, _level);
		    _out.WriteLine(_varName + " {");
		    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
