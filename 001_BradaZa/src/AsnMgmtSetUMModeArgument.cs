/*
 * Holds a SEQUENCE with one required INTEGER, iType, and converts it to and from BER bytes. Decode
 * requires the INTEGER first, then collects any remaining components as extensions unless one
 * repeats the INTEGER tag. Encode writes backwards, extensions first, and returns the total byte
 * count. iType must be set before Encode.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetUMModeArgument : Asn1Type {

    public Asn1Integer iType;
    public Asn1OpenExt extElem1;

    public AsnMgmtSetUMModeArgument () 
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetUMModeArgument (Asn1Integer iType_)
    {
        this.iType = iType_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetUMModeArgument (long iType_)
    {
        this.iType = new Asn1Integer (iType_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    

    /// <summary>
    /// Clearing both fields before a decode keeps an extension list from an earlier message from
    /// surviving when the new one has none.
    /// </summary>
    public void Init()
    {
        iType = null;
        extElem1 = null;
    }
    

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        
        // The length comes from the outer tag only when explicitTagging is true; a caller that
        // matched the tag itself supplies implicitLength.
        int len = 
			(explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();

        Asn1BerDecodeContext  subctx = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder();

        // iType
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 2, 
									lenHolder, false)) {
			iType = new Asn1Integer();
			iType.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			// iType is required, so a sequence whose first element is not a universal INTEGER
			// fails here.
			throw new Asn1MissingRequiredException(buffer);
		}

        // extElem1
        if (!subctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A second INTEGER after iType is a repeated root component, not an extension, so
            // decoding stops with an order error.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)) 
            {
                throw new Asn1SeqOrderException();  // compOrOptional
            }
            extElem1 = new Asn1OpenExt();
            while (!subctx.Expired())
                extElem1.DecodeComponent(buffer) ;
        }else
            extElem1 = null;
        // The -9999 result from MatchTag is paired with a closing end-of-contents tag, matched
        // here.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
	} 
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // For iType 2 the INTEGER takes 3 bytes; with explicit tagging the SEQUENCE header adds 2,
        // so Encode returns 5.
        int reverseLen = 0;
        int sublen;
        // Encode actual type

        // extElem1
        if (extElem1 != null) 
        {
            sublen = extElem1.Encode(buffer, false);
            reverseLen += sublen;
        }

        // iType
        sublen = iType.Encode(buffer, true);
		reverseLen += sublen;

        if (explicitTagging)
            reverseLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseLen);
        return reverseLen;
    }

    /// <summary>
    /// Writes the name and an opening brace, then each non-null member at the next level.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");

            // Print iType
            if (iType != null) iType.Print(_out, "iType", _level + 1);
            // Print extElem1
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent (_out, _level); _out.WriteLine("}");                    
    }
}
}
