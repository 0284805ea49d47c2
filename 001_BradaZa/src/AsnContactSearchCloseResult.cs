namespace BradaZa {

#region Using Directives

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

/// <summary>
/// Generated from ASN.1 Type AsnContactSearchCloseResult.
/// </summary>
public class AsnContactSearchCloseResult : Asn1Type {

/// <summary>
/// Required INTEGER result code; Encode reads it without a null check, so it must be set before
/// encoding.
/// </summary>
public Asn1Integer  iResult ;
/// <summary>
/// Holds unknown elements that follow the known ones, so later protocol versions can add fields. It
/// stays null when there are none.
/// </summary>
public Asn1OpenExt  extElem1 ;


    /// <summary>
    /// Every constructor sets the runtime key before the object is encoded or decoded.
    /// </summary>
    public AsnContactSearchCloseResult() {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnContactSearchCloseResult(
        Asn1Integer iResult_ 
    ) {
        iResult = iResult_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Convenience overload that wraps a plain long in an Asn1Integer.
    /// </summary>
    public AsnContactSearchCloseResult(
            long iResult_ 
    ) {
        iResult = new Asn1Integer ( iResult_ ) ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Initializes all members in the component tree of this
    /// AsnContactSearchCloseResult based on their ASN.1 specification.
    /// </summary>
    public void Init() {

        // Clearing every field first means a reused instance keeps nothing from an earlier decode.
        iResult = null;
        extElem1 = null;

    } // end Init method

    /// <summary>
    /// Decodes an AsnContactSearchCloseResult from the specified buffer using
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
            // With explicit tagging the outer SEQUENCE tag is read here and its length is
            // returned. With implicit tagging the caller has already read the tag and passes the
            // length in.
            int sLen = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE): 
                implicitLength;

            // Initialize all elements
            Init();

            // Decode components in type
            
            Asn1BerDecodeContext lcl_context_1 = new Asn1BerDecodeContext(
                    buffer, sLen);
            IntHolder lcl_lenHolder_2 = new IntHolder ();
            // Universal primitive tag 2 is INTEGER. A missing result code ends the decode with an
            // exception, because the field is not optional.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2,
                        lcl_lenHolder_2,   false))
            {
                iResult = new Asn1Integer();
                iResult.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            // Bytes left inside the SEQUENCE after the known fields are extension data.
            if (!lcl_context_1.Expired()) {
                     Asn1Tag lcl_tag_3 = buffer. PeekTag ();
                     // If another INTEGER appears here, a known field is out of order or repeated,
                     // so it is rejected rather than kept as an extension.
                     if ((lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    2))


        )
                     {
                         throw new Asn1SeqOrderException ();
                     }

                // Reads every remaining element until the SEQUENCE length is used up.
                extElem1 = new Asn1OpenExt();
                while (!lcl_context_1.Expired())
                    extElem1.DecodeComponent(buffer);
            } // end if implicit SEQUENCE has extension
            else
                extElem1 = null;


            
            // -9999 is the length value the decoder uses for the indefinite form, which needs a
            // closing end-of-contents marker.
            if (explicitTagging && sLen == -9999) {
                // Decode end-of-contents element *
                MatchTag(buffer, Asn1Tag.EOC);
            }
    } // end Decode method


    /// <summary>
    /// Encodes an AsnContactSearchCloseResult using the Basic Encoding Rules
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
        // BER encoding here writes backwards from the end of the buffer. Fields therefore go in
        // reverse order: extensions first, the SEQUENCE header last.
        int length = 0;
        int encodeLength;
        // Encode components in reverse order
    
    if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false); 
            length += encodeLength;
        } // end if implicit sequence has extensions

        
        
        encodeLength = iResult.Encode(buffer, true);
        length += encodeLength;
        

        if (explicitTagging) {
            // The header length is the sum of all field bytes written above, so it has to come
            // after them.
            length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, length);
        }
    return length;

    } // end Encode method


    /// <summary>
    /// Prints only the fields that are set, one nesting level deeper than the enclosing braces.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    } // end Print method


} // end AsnContactSearchCloseResult class
} // namespace BradaZa
