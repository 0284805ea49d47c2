/*
 * Wraps a required mapCustomFields value, carried under a universal constructed tag 16, in a
 * SEQUENCE and converts it to and from BER bytes. Decode matches that element first, then collects
 * any remaining elements into extElem1, rejecting one that repeats tag 16. Encode writes in
 * reverse, extensions before mapCustomFields, and adds the outer header on request.
 * mapCustomFields must be non-null for Encode.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnMgmtSetUserDefinedCustomFieldsArgument : Asn1Type {

    public AsnStringPairList mapCustomFields;
    public Asn1OpenExt extElem1;

    public AsnMgmtSetUserDefinedCustomFieldsArgument () 
    {
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtSetUserDefinedCustomFieldsArgument (AsnStringPairList mapCustomFields_)
    {
        this.mapCustomFields = mapCustomFields_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    

    /// <summary>
    /// Called at the start of Decode so that no earlier content survives into a new decode.
    /// </summary>
    public void Init()
    {
        mapCustomFields = null;
        extElem1 = null;
    }
    

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        
        // Either consumes the outer SEQUENCE tag and uses its length, or trusts implicitLength
        // from a caller that already read the tag.
        int len = 
			(explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        
        Init();

        // Bounding the reads to this sequence stops the extension loop at its last byte instead of
        // running into following data.
        Asn1BerDecodeContext  subctx = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder();

        // mapCustomFields
        if (subctx.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, 
									lenHolder, false)) {
			mapCustomFields = new AsnStringPairList();
			mapCustomFields.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			// The field is mandatory, so a missing or differently tagged first element aborts
			// decoding.
			throw new Asn1MissingRequiredException(buffer);
		}

        // extElem1
        if (!subctx.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A repeated tag 16 element cannot be an extension here, since it matches the root
            // component, so the order exception is raised.
            if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) 
            {
                throw new Asn1SeqOrderException();  // compOrOptional
            }
            extElem1 = new Asn1OpenExt();
            while (!subctx.Expired())
                extElem1.DecodeComponent(buffer) ;
        }else
            extElem1 = null;
        // The -9999 length from MatchTag goes with a closing end-of-contents tag, consumed here.
        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
	} 
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // Accumulates bytes written from the end of the buffer; the SEQUENCE header, when
        // requested, is sized from this total.
        int reverseLen = 0;
        int sublen;
        // Encode actual type

        // extElem1
        if (extElem1 != null) 
        {
            sublen = extElem1.Encode(buffer, false);
            reverseLen += sublen;
        }

        // mapCustomFields
        sublen = mapCustomFields.Encode(buffer, true);
		reverseLen += sublen;

        if (explicitTagging)
            reverseLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseLen);
        return reverseLen;
    }

    /// <summary>
    /// Skips null members, so an object built with the parameterless constructor prints only the
    /// braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine(_varName + " {");

            // Print mapCustomFields
            if (mapCustomFields != null) mapCustomFields.Print(_out, "mapCustomFields", _level + 1);
            // Print extElem1
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        
        Indent (_out, _level); _out.WriteLine("}");                    
    }
}
}
