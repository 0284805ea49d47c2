namespace BradaZa {

#region Using Directives

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

/// <summary>
/// Generated from ASN.1 Type AsnContactStatusRequestResult.
/// </summary>
public class AsnContactStatusRequestResult : Asn1Type {

/// <summary>
/// Required result code, followed by the required iCount and listStatusResult.
/// </summary>
public Asn1Integer  iResult ;
/// <summary>
/// Nothing here checks that it equals the number of entries in listStatusResult.
/// </summary>
public Asn1Integer  iCount ;
public SEQContactStatusResult  listStatusResult ;
public Asn1OpenExt  extElem1 ;


    public AsnContactStatusRequestResult() {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnContactStatusRequestResult(
        Asn1Integer iResult_ ,
        Asn1Integer iCount_ ,
        SEQContactStatusResult listStatusResult_ 
    ) {
        iResult = iResult_ ;
        iCount = iCount_ ;
        listStatusResult = listStatusResult_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Wraps the two longs in Asn1Integer; the list is stored as it is.
    /// </summary>
    public AsnContactStatusRequestResult(
            long iResult_ ,
            long iCount_ ,
            SEQContactStatusResult listStatusResult_ 
    ) {
        iResult = new Asn1Integer( iResult_ ) ;
        iCount = new Asn1Integer( iCount_ ) ;
        listStatusResult = listStatusResult_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Initializes all members in the component tree of this
    /// AsnContactStatusRequestResult based on their ASN.1 specification.
    /// </summary>
    public void Init() {

        // Resets all fields before decoding so stale values cannot mix with new ones.
        iResult = null;
        iCount = null;
        listStatusResult = null;
        extElem1 = null;

    } // end Init method

    /// <summary>
    /// Decodes an AsnContactStatusRequestResult from the specified buffer using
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
            // Explicit tagging consumes the SEQUENCE header; implicit tagging uses the caller's
            // length.
            int sLen = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE): 
                implicitLength;

            // Initialize all elements
            Init();

            // Decode components in type
            
            Asn1BerDecodeContext lcl_context_1 = new Asn1BerDecodeContext(
                    buffer, sLen);
            IntHolder lcl_lenHolder_2 = new IntHolder ();
            // Both leading fields share INTEGER tag 2, so the first one read is always iResult and
            // the second iCount.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2,
                        lcl_lenHolder_2,   false))
            {
                iResult = new Asn1Integer();
                iResult.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2,
                        lcl_lenHolder_2,   false))
            {
                iCount = new Asn1Integer();
                iCount.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            // The status list is a required nested SEQUENCE.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.CONSTRUCTED,
                        (int)    16,
                        lcl_lenHolder_2,   false))
            {
                listStatusResult = new SEQContactStatusResult();
                listStatusResult.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            if (!lcl_context_1.Expired()) {
                     Asn1Tag lcl_tag_3 = buffer. PeekTag ();
                     // A repeated INTEGER or SEQUENCE after the known fields is rejected as out of
                     // order instead of being kept as an extension.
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


        )
                     {
                         throw new Asn1SeqOrderException ();
                     }

                // All remaining elements are kept as opaque extensions.
                extElem1 = new Asn1OpenExt();
                while (!lcl_context_1.Expired())
                    extElem1.DecodeComponent(buffer);
            } // end if implicit SEQUENCE has extension
            else
                extElem1 = null;


            
            // -9999 marks indefinite length, which ends with an end-of-contents marker that has to
            // be read.
            if (explicitTagging && sLen == -9999) {
                // Decode end-of-contents element *
                MatchTag(buffer, Asn1Tag.EOC);
            }
    } // end Decode method


    /// <summary>
    /// Encodes an AsnContactStatusRequestResult using the Basic Encoding Rules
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
        // Reverse order again: extensions first, then the list, iCount and iResult, so the output
        // reads in declaration order.
        int length = 0;
        int encodeLength;
        // Encode components in reverse order
    
    if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false); 
            length += encodeLength;
        } // end if implicit sequence has extensions

        
        
        encodeLength = listStatusResult.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = iCount.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = iResult.Encode(buffer, true);
        length += encodeLength;
        

        if (explicitTagging) {
            // The header length is the sum of all the field bytes written above.
            length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, length);
        }
    return length;

    } // end Encode method


    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
        if (iCount != null) iCount.Print(_out, "iCount", _level + 1);
        if (listStatusResult != null) listStatusResult.Print(_out, "listStatusResult", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    } // end Print method


} // end AsnContactStatusRequestResult class
} // namespace BradaZa
