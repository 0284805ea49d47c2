/*
 * Represents a BER SEQUENCE with two required fields, a UTF8String connection ID and an INTEGER
 * feature value, followed by any unknown extension elements kept raw in extElem1. Decode clears
 * the fields and reads the two fields in order, throwing if either is absent. It then collects
 * whatever remains inside the length into an open extension. Encode writes the parts in reverse
 * order because the buffer grows from its end, and Print nests each present field one level deeper
 * between braces.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiCallFeature : Asn1Type
	{
	    public Asn1UTF8String u8sConnectionID;
	    public Asn1Integer iFeatures;
	    /// <summary>
	    /// Holds trailing elements not defined by this type so they survive a decode and re-encode;
	    /// null when there are none.
	    /// </summary>
	    public Asn1OpenExt extElem1;

	    public AsnCtiCallFeature() {
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    public AsnCtiCallFeature(Asn1UTF8String u8sConnectionID_, Asn1Integer iFeatures_) {
	        u8sConnectionID = u8sConnectionID_;
	        iFeatures = iFeatures_;
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    public AsnCtiCallFeature(System.String u8sConnectionID_, long iFeatures_) {
	        u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
	        iFeatures = new Asn1Integer(iFeatures_);
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
        /// <summary>
        /// Called at the start of Decode so a reused instance keeps no values from an earlier
        /// message.
        /// </summary>
        public void Init ()
        {
	        u8sConnectionID = null;
	        iFeatures = null;
            extElem1 = null;
        }

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        int elemLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
	        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, elemLen);
	        IntHolder lenHolder = new IntHolder();

	        // Universal primitive tag 12 is UTF8String; the length read from the tag header goes
	        // into lenHolder and is passed as the implicit length for the content.
	        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
	        {
	            u8sConnectionID = new Asn1UTF8String();
	            u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	            throw new Asn1MissingRequiredException(buffer);

	        // Universal primitive tag 2 is INTEGER; a message that omits it, or places anything
	        // else here, fails with a missing-required error.
	        if (lcxt.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
	        {
	            iFeatures = new Asn1Integer();
	            iFeatures.Decode(buffer, true, lenHolder.mValue);
	        }
	        else
	            throw new Asn1MissingRequiredException(buffer);

            if (!lcxt.Expired())
            {
                // A leftover UTF8String or INTEGER after both fields were read means a known field
                // appeared again or out of order, which is rejected rather than taken as an
                // extension.
                Asn1Tag _peeked_tag = buffer.PeekTag();
                if (_peeked_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || _peeked_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2))
                    throw new Asn1SeqOrderException();
	            extElem1 = new Asn1OpenExt();
	            // Every remaining component up to the end of the sequence is appended to the
	            // single open-extension holder.
	            do
	            {
	                extElem1.DecodeComponent(buffer);
	            } while (!lcxt.Expired());
            }
            else
                extElem1 = null;

	        if (explicitTagging && elemLen == Asn1Type.INDEFINITE_LENGTH)
	        {
	            MatchTag(buffer, Asn1Tag.EOC);
	        }
	    }


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        int totalLen = 0;
	        int startLen;
            if (extElem1 != null)
            {
                // Extension components are already complete tag-length-value items, so no extra
                // tag is added; they are written first so they land last in the output.
                startLen = extElem1.Encode(buffer, false);
                totalLen += startLen;
            }

	        // Both required fields must be non-null at this point.
	        startLen = iFeatures.Encode(buffer, true);
	        totalLen += startLen;

	        startLen = u8sConnectionID.Encode(buffer, true);
	        totalLen += startLen;

	        if (explicitTagging)
	        {
	            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
	        }
	        return totalLen;
        }
	    
	    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	    {
	        Indent(_out, _level);
	        _out.WriteLine(_varName + " {");

	        if (u8sConnectionID != null)
	        {
	            u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
	        }

	        if (iFeatures != null)
	        {
	            iFeatures.Print(_out, "iFeatures", _level + 1);
	        }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

	        Indent(_out, _level);
	        _out.WriteLine("}");
	    }
	}
}
