/*
 * Holds a request with one required settings sequence plus any open extensions, and converts it to
 * and from BER. Decode requires the SEQUENCE first, rejects a second one, and keeps other trailing
 * components. Encode writes extensions, then settings, then the outer header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    using System;

    public class AsnSetServerBasedClientSettingsExArgument : Asn1Type
    {
	    public AsnServerBasedClientSettingsEx clientSettings;
	    public Asn1OpenExt extElem1;

	    public AsnSetServerBasedClientSettingsExArgument()
	    {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    public AsnSetServerBasedClientSettingsExArgument(AsnServerBasedClientSettingsEx clientSettings_)
	    {
		    // extElem1 is left null, so encoding emits no extensions unless it is set later.
		    this.clientSettings = clientSettings_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }


	    public void Init()
	    {
		    clientSettings = null;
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
    
		    // Universal constructed tag 16 is SEQUENCE. If the settings are missing, decoding
		    // throws.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.CONS,16,lenHolder,false))
		    {
			    clientSettings = new AsnServerBasedClientSettingsEx();
			    clientSettings.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    if (!context.Expired()) {
			    Asn1Tag peekedTag = buffer.PeekTag();
			    // A second SEQUENCE would repeat the settings field, so it is rejected instead of
			    // being stored as an extension.
			    if (peekedTag.Equals(Asn1Tag.UNIV,Asn1Tag.CONS,16)) {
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
		    // clientSettings must be set, and it ends up before any extensions in the output.
		    thisLength = clientSettings.Encode(buffer, true);
		    totalLength += thisLength;

		    if (explicitTagging) {
			    // The header length covers the settings plus extensions counted above.
			    totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		    }
		    return totalLength;
	    }
	    public override void Print(TextWriter _out, string _varName, int _level)
	    {
		    Indent(_out, _level);
		    _out.WriteLine(_varName + " {");
		    if (clientSettings != null) clientSettings.Print(_out, "clientSettings", _level+1);
		    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
