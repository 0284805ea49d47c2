/*
 * Wraps a single required settings SEQUENCE in an outer SEQUENCE and converts it to and from BER
 * bytes. Decode requires the constructed tag 16 element first, then stores any remaining elements
 * in extElem1, except one that repeats tag 16. Encode writes extensions first because the buffer
 * is filled from its end, then settings, then the optional header. settings must be set before
 * Encode.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetXmppSettingsArgument : Asn1Type {

    public AsnXMPPSettings settings;
    public Asn1OpenExt extElem1;

    public AsnMgmtSetXmppSettingsArgument () 
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetXmppSettingsArgument (AsnXMPPSettings settings_)
    {
        this.settings = settings_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    

    /// <summary>
    /// Resetting before each decode keeps extension data from an earlier message out of the new
    /// result.
    /// </summary>
    public void Init()
    {
        settings = null;
        extElem1 = null;
    }
    

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        
        // The outer tag is read here only when explicitTagging is true; implicit callers pass the
        // length they already decoded.
        int len = 
			(explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();

        Asn1BerDecodeContext  subctx = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder();

        // settings
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, 
									lenHolder, false)) {
			settings = new AsnXMPPSettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			// settings is mandatory, so a first element other than a universal constructed
			// SEQUENCE stops decoding.
			throw new Asn1MissingRequiredException(buffer);
		}

        // extElem1
        if (!subctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A second SEQUENCE would repeat the root component, so it is refused rather than
            // treated as an extension.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) 
            {
                throw new Asn1SeqOrderException();  // compOrOptional
            }
            extElem1 = new Asn1OpenExt();
            while (!subctx.Expired())
                extElem1.DecodeComponent(buffer) ;
        }else
            extElem1 = null;
        // Pairs the -9999 length result with a closing end-of-contents tag, consumed here.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
	} 
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // The total is returned so an enclosing encoder can size its own header; it includes this
        // SEQUENCE header only under explicit tagging.
        int reverseLen = 0;
        int sublen;
        // Encode actual type

        // extElem1
        if (extElem1 != null) 
        {
            sublen = extElem1.Encode(buffer, false);
            reverseLen += sublen;
        }

        // settings
        sublen = settings.Encode(buffer, true);
		reverseLen += sublen;

        if (explicitTagging)
            reverseLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseLen);
        return reverseLen;
    }

    /// <summary>
    /// Writes a brace block with non-null members one indent level deeper.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");

            // Print settings
            if (settings != null) settings.Print(_out, "settings", _level + 1);
            // Print extElem1
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent (_out, _level); _out.WriteLine("}");                    
    }
}
}
