namespace BradaZa {

#region Using Directives

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

/// <summary>
/// Generated from ASN.1 Type AsnContactStatusRequestArgument.
/// </summary>
public class AsnContactStatusRequestArgument : Asn1Type {

/// <summary>
/// Required nested SEQUENCE holding the actual request. Encode uses it without a null check.
/// </summary>
public SEQContactStatusRequest  request ;
/// <summary>
/// Unknown trailing elements, kept so they can be re-encoded; null when absent.
/// </summary>
public Asn1OpenExt  extElem1 ;


    public AsnContactStatusRequestArgument() {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// The given request object is stored as it is, not copied.
    /// </summary>
    public AsnContactStatusRequestArgument(
        SEQContactStatusRequest request_ 
    ) {
        request = request_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Initializes all members in the component tree of this
    /// AsnContactStatusRequestArgument based on their ASN.1 specification.
    /// </summary>
    public void Init() {

        // Clears fields so a reused instance cannot keep stale parts.
        request = null;
        extElem1 = null;

    } // end Init method

    /// <summary>
    /// Decodes an AsnContactStatusRequestArgument from the specified buffer using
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
            // Explicit tagging reads the outer SEQUENCE header; implicit tagging relies on the
            // caller's length.
            int sLen = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE): 
                implicitLength;

            // Initialize all elements
            Init();

            // Decode components in type
            
            Asn1BerDecodeContext lcl_context_1 = new Asn1BerDecodeContext(
                    buffer, sLen);
            IntHolder lcl_lenHolder_2 = new IntHolder ();
            // Universal constructed tag 16 is SEQUENCE. The request must be present, or decoding
            // throws.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.CONSTRUCTED,
                        (int)    16,
                        lcl_lenHolder_2,   false))
            {
                request = new SEQContactStatusRequest();
                request.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            // Anything left after the request is treated as extension data.
            if (!lcl_context_1.Expired()) {
                     Asn1Tag lcl_tag_3 = buffer. PeekTag ();
                     // A second SEQUENCE here is taken as a repeated known field and rejected, so
                     // it cannot be misread as an extension.
                     if ((lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.CONSTRUCTED,
                        (int)    16))


        )
                     {
                         throw new Asn1SeqOrderException ();
                     }

                // Reads extensions until the outer length is used up.
                extElem1 = new Asn1OpenExt();
                while (!lcl_context_1.Expired())
                    extElem1.DecodeComponent(buffer);
            } // end if implicit SEQUENCE has extension
            else
                extElem1 = null;


            
            // The end-of-contents marker exists only for the indefinite length form, which the
            // decoder marks with -9999.
            if (explicitTagging && sLen == -9999) {
                // Decode end-of-contents element *
                MatchTag(buffer, Asn1Tag.EOC);
            }
    } // end Decode method


    /// <summary>
    /// Encodes an AsnContactStatusRequestArgument using the Basic Encoding Rules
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
        // Extensions are written first because the buffer is filled from the back.
        int length = 0;
        int encodeLength;
        // Encode components in reverse order
    
    if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false); 
            length += encodeLength;
        } // end if implicit sequence has extensions

        
        
        encodeLength = request.Encode(buffer, true);
        length += encodeLength;
        

        if (explicitTagging) {
            // The header is written after the contents, since its length is the contents' total.
            length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, length);
        }
    return length;

    } // end Encode method


    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (request != null) request.Print(_out, "request", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    } // end Print method


} // end AsnContactStatusRequestArgument class
} // namespace BradaZa
