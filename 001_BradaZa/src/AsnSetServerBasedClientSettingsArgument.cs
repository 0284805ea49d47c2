/*
 * Holds a request with required client settings and optional extra parameters, both encoded as
 * SEQUENCE, and converts it to and from BER. There is no extension list, so Decode reads at most
 * these two elements. Encode writes the optional part only when it is set.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnSetServerBasedClientSettingsArgument : Asn1Type
    {
	    public AsnServerBasedClientSettings clientSettings;
	    /// <summary>
	    /// Null when absent. Encode then leaves it out entirely.
	    /// </summary>
	    public AsnOptionalParameters optionalParams; // optional

	    public AsnSetServerBasedClientSettingsArgument()
	    {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    public AsnSetServerBasedClientSettingsArgument(AsnServerBasedClientSettings clientSettings_, AsnOptionalParameters optionalParams_)
	    {
		    this.clientSettings = clientSettings_;
		    this.optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    /// <summary>
	    /// Leaves optionalParams null, so the encoded form contains only the settings.
	    /// </summary>
	    public AsnSetServerBasedClientSettingsArgument(AsnServerBasedClientSettings clientSettings_)
	    {
		    this.clientSettings = clientSettings_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }


	    public void Init()
	    {
		    clientSettings = null;
		    optionalParams = null;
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
    
		    // Universal constructed tag 16 is SEQUENCE. The settings must come first, and if they
		    // are missing decoding throws.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.CONS,16,lenHolder,false))
		    {
			    clientSettings = new AsnServerBasedClientSettings();
			    clientSettings.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    // Both fields carry tag 16, so position alone decides: a second SEQUENCE becomes
		    // optionalParams, and if there is none the field stays null.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.CONS,16,lenHolder,false))
		    {
			    optionalParams = new AsnOptionalParameters();
			    optionalParams.Decode(buffer, true, lenHolder.mValue);
			   
    
		    }
		    if (explicitTagging && sequenceLen == -9999) {
			   MatchTag(buffer, Asn1Tag.EOC );
		    }
	    }
	    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
		    int totalLength = 0;
		    int thisLength;
    
		    // Written before clientSettings because parts go last to first, so the settings still
		    // lead the encoded sequence.
		    if (optionalParams != null) {
			    thisLength = optionalParams.Encode(buffer, true);
			    totalLength += thisLength;
		    }
		    // clientSettings must be non-null, because it is encoded with no check.
		    thisLength = clientSettings.Encode(buffer, true);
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
		    if (clientSettings != null) clientSettings.Print(_out, "clientSettings", _level+1);
		    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
