/*
 * Holds a SEQUENCE of an INTEGER interface type and a nested settings SEQUENCE, and converts it to
 * and from BER bytes. Decode reads the two known components in declared order inside a bounded
 * sub-context, then gathers any trailing unknown components into extElem1. Encode writes into a
 * reverse buffer, so it emits extElem1 first and iInterfaceType last, and prepends the SEQUENCE
 * header only when explicitTagging is set. Both iInterfaceType and settings are dereferenced
 * unconditionally by Encode, so they must be set first.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetUMInterfaceSettingsArgument : Asn1Type {

    public Asn1Integer iInterfaceType;
    public AsnMgmtUserManagerActiveDirectorySettings settings;
    /// <summary>
    /// Holds unrecognised components found after the known ones; it stays null when none were
    /// present, and Encode then writes nothing for it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtSetUMInterfaceSettingsArgument () 
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetUMInterfaceSettingsArgument (Asn1Integer iInterfaceType_, AsnMgmtUserManagerActiveDirectorySettings settings_)
    {
        this.iInterfaceType = iInterfaceType_;
        this.settings = settings_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetUMInterfaceSettingsArgument (long iInterfaceType_, AsnMgmtUserManagerActiveDirectorySettings settings_)
    {
        this.iInterfaceType = new Asn1Integer (iInterfaceType_);
        this.settings = settings_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    

    /// <summary>
    /// Decode calls this before reading, so a reused instance keeps no value from an earlier
    /// decode.
    /// </summary>
    public void Init()
    {
        iInterfaceType = null;
        settings = null;
        extElem1 = null;
    }
    

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        
        // With explicit tagging the outer SEQUENCE tag is consumed here and its length returned;
        // otherwise the caller has already read the tag and passes the length in.
        int len = 
			(explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();

        // The sub-context limits matching to this sequence's contents, so Expired reports when
        // every byte of it has been consumed.
        Asn1BerDecodeContext  subctx = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder();

        // iInterfaceType
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, 
									lenHolder, false)) {
			iInterfaceType = new Asn1Integer();
			iInterfaceType.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			// Components are matched strictly in order, so an absent or misplaced INTEGER
			// (universal tag 2) aborts the whole decode.
			throw new Asn1MissingRequiredException(buffer);
		}

        // settings
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, 
									lenHolder, false)) {
			settings = new AsnMgmtUserManagerActiveDirectorySettings();
			settings.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}

        // extElem1
        if (!subctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A trailing tag equal to a root component's tag is treated as a repeated or
            // misordered element rather than an extension, so it is rejected instead of absorbed.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) ||
                tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) 
            {
                throw new Asn1SeqOrderException();  // compOrOptional
            }
            extElem1 = new Asn1OpenExt();
            while (!subctx.Expired())
                extElem1.DecodeComponent(buffer) ;
        }else
            extElem1 = null;
        // When MatchTag returned -9999 for the outer sequence, its contents end with an
        // end-of-contents tag that must be consumed here.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
	} 
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // Counts bytes written so far; e.g. iInterfaceType 5 encodes as 3 bytes and settings as
        // 10, giving 13, and an explicit SEQUENCE header adds 2, returning 15.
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

        // iInterfaceType
        sublen = iInterfaceType.Encode(buffer, true);
		reverseLen += sublen;

        // The header goes last because its length field needs the finished content length, and in
        // a reverse buffer that places it in front.
        if (explicitTagging)
            reverseLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseLen);
        return reverseLen;
    }

    /// <summary>
    /// Each member prints one level deeper, and null members are skipped, so a partly filled object
    /// prints without error.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");

            // Print iInterfaceType
            if (iInterfaceType != null) iInterfaceType.Print(_out, "iInterfaceType", _level + 1);
            // Print settings
            if (settings != null) settings.Print(_out, "settings", _level + 1);
            // Print extElem1
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent (_out, _level); _out.WriteLine("}");                    
    }
}
}
