namespace BradaZa {

#region Using Directives

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

/// <summary>
/// Generated from ASN.1 Type AsnContactStatusRequestEntry.
/// </summary>
public class AsnContactStatusRequestEntry : Asn1Type {

/// <summary>
/// All five known fields are required; Encode uses each one without a null check.
/// </summary>
public Asn1Integer  iClientSearchID ;
public Asn1Integer  iClientRowID ;
public SEQContactStatusParameter  listSearchParameter ;
public Asn1Boolean  bActivateNotify ;
/// <summary>
/// Nested SEQUENCE of integers. Its tag is the same as listSearchParameter's, so only their
/// position tells them apart.
/// </summary>
public SEQInteger  listDeactivateNotify ;
public Asn1OpenExt  extElem1 ;


    public AsnContactStatusRequestEntry() {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnContactStatusRequestEntry(
        Asn1Integer iClientSearchID_ ,
        Asn1Integer iClientRowID_ ,
        SEQContactStatusParameter listSearchParameter_ ,
        Asn1Boolean bActivateNotify_ ,
        SEQInteger listDeactivateNotify_ 
    ) {
        iClientSearchID = iClientSearchID_ ;
        iClientRowID = iClientRowID_ ;
        listSearchParameter = listSearchParameter_ ;
        bActivateNotify = bActivateNotify_ ;
        listDeactivateNotify = listDeactivateNotify_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Wraps the primitive values; the two list objects are stored as they are.
    /// </summary>
    public AsnContactStatusRequestEntry(
            long iClientSearchID_ ,
            long iClientRowID_ ,
            SEQContactStatusParameter listSearchParameter_ ,
            bool bActivateNotify_ ,
            SEQInteger listDeactivateNotify_ 
    ) {
        iClientSearchID = new Asn1Integer( iClientSearchID_ ) ;
        iClientRowID = new Asn1Integer( iClientRowID_ ) ;
        listSearchParameter = listSearchParameter_ ;
        bActivateNotify = new Asn1Boolean( bActivateNotify_ ) ;
        listDeactivateNotify = listDeactivateNotify_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Initializes all members in the component tree of this
    /// AsnContactStatusRequestEntry based on their ASN.1 specification.
    /// </summary>
    public void Init() {

        // Every field is reset so that a failed or partial decode leaves no old values.
        iClientSearchID = null;
        iClientRowID = null;
        listSearchParameter = null;
        bActivateNotify = null;
        listDeactivateNotify = null;
        extElem1 = null;

    } // end Init method

    /// <summary>
    /// Decodes an AsnContactStatusRequestEntry from the specified buffer using
    /// the Basic Encoding Rules (BER) or (subset thereof).
    /// </summary>
    /// <param name="buffer">
    /// Buffer containing component in its encoded form.
    /// </param>
    /// <param name="explicitTagging">
    /// Should explicit (true) or implicit (false) tagging be
    /// used to decode component.
    /// </param>
    /// <param name="implicitLength">
    /// Only used for implicit tagging to specify the length of the
    /// component in bytes.
    /// </param>
    /// <exception cref="Asn1Exception">
    /// This exception is thrown if an error occurs decoding
    /// the data (i.e. malformed data, constraints violated, etc).
    /// </exception>
    /// <exception cref="Asn1BerDecodeException">
    /// This exception is thrown if the data being decoded is not valid
    /// based on the BER subset containing the definite length form.
    /// </exception>
    /// <exception cref="System.OutOfMemoryException">
    /// This exception may be thrown if not enough memory exists
    /// to create new object references.
    /// </exception>
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
    {
            // Explicit tagging reads the SEQUENCE header here; implicit tagging takes the length
            // from the caller.
            int sLen = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE): 
                implicitLength;

            // Initialize all elements
            Init();

            // Decode components in type
            
            Asn1BerDecodeContext lcl_context_1 = new Asn1BerDecodeContext(
                    buffer, sLen);
            IntHolder lcl_lenHolder_2 = new IntHolder ();
            // Both IDs use INTEGER tag 2, so the order of decoding alone decides which one is
            // which.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2,
                        lcl_lenHolder_2,   false))
            {
                iClientSearchID = new Asn1Integer();
                iClientSearchID.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2,
                        lcl_lenHolder_2,   false))
            {
                iClientRowID = new Asn1Integer();
                iClientRowID.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            // The first SEQUENCE tag is taken as the search parameters; swapping it with the
            // deactivate list would silently exchange their contents.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.CONSTRUCTED,
                        (int)    16,
                        lcl_lenHolder_2,   false))
            {
                listSearchParameter = new SEQContactStatusParameter();
                listSearchParameter.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            // Universal primitive tag 1 is BOOLEAN, and it is required.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    1,
                        lcl_lenHolder_2,   false))
            {
                bActivateNotify = new Asn1Boolean();
                bActivateNotify.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            // The second SEQUENCE tag is the deactivate list. It is required even when it has no
            // entries.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.CONSTRUCTED,
                        (int)    16,
                        lcl_lenHolder_2,   false))
            {
                listDeactivateNotify = new SEQInteger();
                listDeactivateNotify.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            // Leftover bytes after the five known fields become extension data.
            if (!lcl_context_1.Expired()) {
                     Asn1Tag lcl_tag_3 = buffer. PeekTag ();
                     // INTEGER, SEQUENCE or BOOLEAN here would be an extra copy of a known field,
                     // so decoding fails with an order error.
                     if ((lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2))
         || (lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.CONSTRUCTED,
                        (int)    16))
         || (lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    1))


        )
                     {
                         throw new Asn1SeqOrderException ();
                     }

                // Reads everything left in the SEQUENCE as opaque extension elements.
                extElem1 = new Asn1OpenExt();
                while (!lcl_context_1.Expired())
                    extElem1.DecodeComponent(buffer);
            } // end if implicit SEQUENCE has extension
            else
                extElem1 = null;


            
            // Only the indefinite length form, marked by -9999, needs the end-of-contents marker
            // read.
            if (explicitTagging && sLen == -9999) {
                // Decode end-of-contents element *
                MatchTag(buffer, Asn1Tag.EOC);
            }
    } // end Decode method


    /// <summary>
    /// Encodes an AsnContactStatusRequestEntry using the Basic Encoding Rules
    /// (BER) or (subset thereof). Being of a constructed type,
    /// encoding is done in reverse order they are listed in the ASN.1.
    /// </summary>
    /// <param name="buffer">
    /// Buffer in which to encode this component
    /// </param>
    /// <param name="explicitTagging">
    /// Should explicit (true) or implicit (false) tagging be
    /// used to encode component.
    /// </param>
    /// <returns>Number of bytes encoded.</returns>
    /// <exception cref="Asn1Exception">
    /// This exception is thrown if an error occurs encoding
    /// the data (i.e. value constraints violated, required
    /// elements not present, etc).
    /// </exception>
    /// <exception cref="Asn1BerEncodeException">
    /// This exception is thrown if an error occurs encoding
    /// the data using the specified encoding rules.
    /// </exception>
    /// <exception cref="System.OutOfMemoryException">
    /// This exception may be thrown if not enough memory exists
    /// to create internal objects used in encoding.
    /// </exception>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Fields are written from last to first because the buffer fills backwards. The result is
        // laid out in declaration order.
        int length = 0;
        int encodeLength;
        // Encode components in reverse order
    
    if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false); 
            length += encodeLength;
        } // end if implicit sequence has extensions

        
        
        encodeLength = listDeactivateNotify.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = bActivateNotify.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = listSearchParameter.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = iClientRowID.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = iClientSearchID.Encode(buffer, true);
        length += encodeLength;
        

        if (explicitTagging) {
            // The SEQUENCE header wraps the total written above, so it must come last.
            length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, length);
        }
    return length;

    } // end Encode method


    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (iClientSearchID != null) iClientSearchID.Print(_out, "iClientSearchID", _level + 1);
        if (iClientRowID != null) iClientRowID.Print(_out, "iClientRowID", _level + 1);
        if (listSearchParameter != null) listSearchParameter.Print(_out, "listSearchParameter", _level + 1);
        if (bActivateNotify != null) bActivateNotify.Print(_out, "bActivateNotify", _level + 1);
        if (listDeactivateNotify != null) listDeactivateNotify.Print(_out, "listDeactivateNotify", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    } // end Print method


} // end AsnContactStatusRequestEntry class
} // namespace BradaZa
