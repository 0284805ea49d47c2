/*
 * Holds a request made of a password-encryption value and a directory-settings sequence, and
 * converts it to and from BER. Decode reads the two fields in their declared order, rejects a
 * known field tag that turns up after them, and collects any remaining components into the open
 * extension. Encode writes the same parts from last to first and then adds the sequence header in
 * front, sized from the summed length.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    using System;

    public class AsnSetMetaSettingsArgument : Asn1Type
    {
	    public AsnMetaDirectoryPasswordEncryption eSendPlainPassword;
	    public AsnMetaDirectorySettings metasettings;
	    /// <summary>
	    /// Holds every component that follows the two known fields. It stays null when none follow.
	    /// </summary>
	    public Asn1OpenExt extElem1;

	    public AsnSetMetaSettingsArgument()
	    {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    public AsnSetMetaSettingsArgument(AsnMetaDirectoryPasswordEncryption eSendPlainPassword_, AsnMetaDirectorySettings metasettings_)
	    {
		    this.eSendPlainPassword = eSendPlainPassword_;
		    this.metasettings = metasettings_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }
	    public AsnSetMetaSettingsArgument(int eSendPlainPassword_, AsnMetaDirectorySettings metasettings_)
	    {
		    this.eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption(eSendPlainPassword_);
		    this.metasettings = metasettings_;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	    }


	    /// <summary>
	    /// Decode calls this first, so a reused instance never mixes values from an earlier decode
	    /// with new ones.
	    /// </summary>
	    public void Init()
	    {
		    eSendPlainPassword = null;
		    metasettings = null;
		    extElem1 = null;
	    }

	    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
		    int sequenceLen;
    
		   
		    if (explicitTagging)
		    {
			    // With explicit tagging, the outer SEQUENCE tag is read here and its content
			    // length bounds the context below. Otherwise the caller has already read the tag
			    // and passes the length in.
			    sequenceLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
    
		    } else
			    sequenceLen = implicitLength;
    
		    Init();
		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);
		    IntHolder lenHolder = new IntHolder();
    
		    // Universal primitive tag 10 is ENUMERATED. The field is required, so a different tag
		    // throws.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.PRIM,10,lenHolder,false))
		    {
			    eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption();
			    eSendPlainPassword.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    // Universal constructed tag 16 is SEQUENCE. The settings element must come second.
		    if (context.MatchElemTag(Asn1Tag.UNIV,Asn1Tag.CONS,16,lenHolder,false))
		    {
			    metasettings = new AsnMetaDirectorySettings();
			    metasettings.Decode(buffer, true, lenHolder.mValue);
			   
    
		    } else
			    throw new Asn1MissingRequiredException(buffer);
		    if (!context.Expired()) {
			    Asn1Tag peekedTag = buffer.PeekTag();
			    // A leftover element with either known tag would be a repeated or misplaced field.
			    // It is rejected rather than kept as an extension.
			    if (peekedTag.Equals(Asn1Tag.UNIV,Asn1Tag.PRIM,10) || peekedTag.Equals(Asn1Tag.UNIV,Asn1Tag.CONS,16)) {
				    throw new Asn1SeqOrderException();
			    }
			    extElem1 = new Asn1OpenExt();
    
			    while(!context.Expired()) {
				    extElem1.DecodeComponent(buffer);
			    }
		    } else extElem1 = null;
    
		    // When the length is -9999, the sequence closes with an end-of-contents tag, which is
		    // read here so the buffer ends up past this value.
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
		    // Both fields must be non-null here. Parts are written last to first, and the header
		    // comes after them, so the result reads password, settings, extensions.
		    thisLength = metasettings.Encode(buffer, true);
		    totalLength += thisLength;

		    thisLength = eSendPlainPassword.Encode(buffer, true);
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
		    if (eSendPlainPassword != null) eSendPlainPassword.Print(_out, "eSendPlainPassword", _level+1);
		    if (metasettings != null) metasettings.Print(_out, "metasettings", _level+1);
		    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		    Indent(_out, _level);
		    _out.WriteLine("}");
	    }
    }


} // End of namespace 
