/*
 * Holds a SEQUENCE of two required UTF8String values, a user ID followed by client content, and
 * converts it to and from BER bytes. Both share universal tag 12, so Decode tells them apart only
 * by position: the first match becomes u8sUserID and the second u8sClientContentAsXML. Any later
 * components are kept as extensions unless one is another UTF8String. Encode writes in reverse, so
 * the content is written before the user ID and the bytes come out in declared order. Both strings
 * must be set before Encode.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetUserXmlClientContentArgument : Asn1Type {

    public Asn1UTF8String u8sUserID;
    public Asn1UTF8String u8sClientContentAsXML;
    public Asn1OpenExt extElem1;

    public AsnMgmtSetUserXmlClientContentArgument () 
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetUserXmlClientContentArgument (Asn1UTF8String u8sUserID_, Asn1UTF8String u8sClientContentAsXML_)
    {
        this.u8sUserID = u8sUserID_;
        this.u8sClientContentAsXML = u8sClientContentAsXML_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Wraps plain strings in Asn1UTF8String so callers need not build the ASN.1 types themselves.
    /// </summary>
    public AsnMgmtSetUserXmlClientContentArgument (string u8sUserID_, string u8sClientContentAsXML_)
    {
        this.u8sUserID = new Asn1UTF8String (u8sUserID_);
        this.u8sClientContentAsXML = new Asn1UTF8String (u8sClientContentAsXML_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    

    /// <summary>
    /// Decode calls this first, so a failed decode leaves later fields null rather than holding old
    /// values.
    /// </summary>
    public void Init()
    {
        u8sUserID = null;
        u8sClientContentAsXML = null;
        extElem1 = null;
    }
    

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        
        // Explicit tagging consumes the outer SEQUENCE tag and uses its length; otherwise the
        // supplied implicitLength marks the end of the contents.
        int len = 
			(explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();

        Asn1BerDecodeContext  subctx = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder();

        // u8sUserID
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, 
									lenHolder, false)) {
			u8sUserID = new Asn1UTF8String();
			u8sUserID.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			// A sequence with no leading UTF8String fails here; one with only a single string
			// fails at the second match below.
			throw new Asn1MissingRequiredException(buffer);
		}

        // u8sClientContentAsXML
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.PRIM, 12, 
									lenHolder, false)) {
			u8sClientContentAsXML = new Asn1UTF8String();
			u8sClientContentAsXML.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}

        // extElem1
        if (!subctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A third UTF8String would repeat a root tag, so it is reported as an order error
            // instead of being stored as an extension.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) 
            {
                throw new Asn1SeqOrderException();  // compOrOptional
            }
            extElem1 = new Asn1OpenExt();
            while (!subctx.Expired())
                extElem1.DecodeComponent(buffer) ;
        }else
            extElem1 = null;
        // Consumes the end-of-contents tag when MatchTag reported -9999 for the outer sequence.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
	} 
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // For example, user ID "ab" encodes as 4 bytes (tag, length 2, two bytes) and content "x"
        // as 3, giving 7 plus a 2-byte header under explicit tagging, so Encode returns 9.
        int reverseLen = 0;
        int sublen;
        // Encode actual type

        // extElem1
        if (extElem1 != null) 
        {
            sublen = extElem1.Encode(buffer, false);
            reverseLen += sublen;
        }

        // u8sClientContentAsXML
        sublen = u8sClientContentAsXML.Encode(buffer, true);
		reverseLen += sublen;

        // u8sUserID
        sublen = u8sUserID.Encode(buffer, true);
		reverseLen += sublen;

        if (explicitTagging)
            reverseLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseLen);
        return reverseLen;
    }

    /// <summary>
    /// Prints members in declared order, one level deeper, omitting any that are null.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");

            // Print u8sUserID
            if (u8sUserID != null) u8sUserID.Print(_out, "u8sUserID", _level + 1);
            // Print u8sClientContentAsXML
            if (u8sClientContentAsXML != null) u8sClientContentAsXML.Print(_out, "u8sClientContentAsXML", _level + 1);
            // Print extElem1
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent (_out, _level); _out.WriteLine("}");                    
    }
}
}
