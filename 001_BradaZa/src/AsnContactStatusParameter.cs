namespace BradaZa {

#region Using Directives

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

/// <summary>
/// Generated from ASN.1 Type AsnContactStatusParameter.
/// </summary>
public class AsnContactStatusParameter : Asn1Type {

/// <summary>
/// Required kind of the value in u8sValue: contact ID, phone number or e-mail.
/// </summary>
public AsnContactStatusParameter_typeOfValue  typeOfValue ;
/// <summary>
/// Required UTF-8 text, read according to typeOfValue.
/// </summary>
public Asn1UTF8String  u8sValue ;
/// <summary>
/// Unknown trailing elements, kept so they can be re-encoded; null when absent.
/// </summary>
public Asn1OpenExt  extElem1 ;


    public AsnContactStatusParameter() {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnContactStatusParameter(
        AsnContactStatusParameter_typeOfValue typeOfValue_ ,
        Asn1UTF8String u8sValue_ 
    ) {
        typeOfValue = typeOfValue_ ;
        u8sValue = u8sValue_ ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Convenience overload: the int is wrapped without validation, and the string becomes a
    /// UTF8String.
    /// </summary>
    public AsnContactStatusParameter(
            int typeOfValue_ ,
            string u8sValue_ 
    ) {
        typeOfValue = new AsnContactStatusParameter_typeOfValue( typeOfValue_ ) ;
        u8sValue = new Asn1UTF8String( u8sValue_ ) ;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Initializes all members in the component tree of this
    /// AsnContactStatusParameter based on their ASN.1 specification.
    /// </summary>
    public void Init() {

        // Reset so that fields left over from an earlier decode never survive.
        typeOfValue = null;
        u8sValue = null;
        extElem1 = null;

    } // end Init method

    /// <summary>
    /// Decodes an AsnContactStatusParameter from the specified buffer using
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
            // Explicit tagging reads the SEQUENCE header here; implicit tagging uses the length
            // the caller supplies.
            int sLen = explicitTagging ? 
                MatchTag(buffer, Asn1Tag.SEQUENCE): 
                implicitLength;

            // Initialize all elements
            Init();

            // Decode components in type
            
            Asn1BerDecodeContext lcl_context_1 = new Asn1BerDecodeContext(
                    buffer, sLen);
            IntHolder lcl_lenHolder_2 = new IntHolder ();
            // Universal tag 10 is ENUMERATED. The type must come first, and it is required.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    10,
                        lcl_lenHolder_2,   false))
            {
                typeOfValue = new AsnContactStatusParameter_typeOfValue();
                typeOfValue.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            
            // Universal tag 12 is UTF8String. The value is required and must follow the type.
            if (lcl_context_1.MatchElemTag(
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    12,
                        lcl_lenHolder_2,   false))
            {
                u8sValue = new Asn1UTF8String();
                u8sValue.Decode (buffer, true, lcl_lenHolder_2.mValue);
            } else throw new Asn1MissingRequiredException(buffer);


            if (!lcl_context_1.Expired()) {
                     Asn1Tag lcl_tag_3 = buffer. PeekTag ();
                     // A second ENUMERATED or UTF8String after both known fields means the fields
                     // are out of order, not an extension.
                     if ((lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    10))
         || (lcl_tag_3 .Equals
            (
                        (short)   Asn1Type.UNIVERSAL,
                        (short)   Asn1Type.PRIMITIVE,
                        (int)    12))


        )
                     {
                         throw new Asn1SeqOrderException ();
                     }

                // Gathers every element left until the SEQUENCE length is used up.
                extElem1 = new Asn1OpenExt();
                while (!lcl_context_1.Expired())
                    extElem1.DecodeComponent(buffer);
            } // end if implicit SEQUENCE has extension
            else
                extElem1 = null;


            
            // Only an indefinite-length SEQUENCE, marked by -9999, ends with an end-of-contents
            // marker that must be read.
            if (explicitTagging && sLen == -9999) {
                // Decode end-of-contents element *
                MatchTag(buffer, Asn1Tag.EOC);
            }
    } // end Decode method


    /// <summary>
    /// Encodes an AsnContactStatusParameter using the Basic Encoding Rules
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
        // Fields are written in reverse order because the buffer fills from the end. Both required
        // fields must be non-null here.
        int length = 0;
        int encodeLength;
        // Encode components in reverse order
    
    if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false); 
            length += encodeLength;
        } // end if implicit sequence has extensions

        
        
        encodeLength = u8sValue.Encode(buffer, true);
        length += encodeLength;
        

        
        
        encodeLength = typeOfValue.Encode(buffer, true);
        length += encodeLength;
        

        if (explicitTagging) {
            // The SEQUENCE header is written last and covers every field byte written above.
            length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, length);
        }
    return length;

    } // end Encode method


    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (typeOfValue != null) typeOfValue.Print(_out, "typeOfValue", _level + 1);
        if (u8sValue != null) u8sValue.Print(_out, "u8sValue", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level); _out.WriteLine("}");
    } // end Print method


} // end AsnContactStatusParameter class
} // namespace BradaZa
