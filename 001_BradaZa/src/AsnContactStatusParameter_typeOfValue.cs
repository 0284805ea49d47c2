namespace BradaZa {

#region Using Directives

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

#endregion

/// <summary>
/// Generated from ASN.1 ENUMERATED type AsnContactStatusParameter_typeOfValue.
/// </summary>
public class AsnContactStatusParameter_typeOfValue : Asn1Enumerated {

    /// <summary>
    /// Wire values of the ENUMERATED that says how a parameter value is to be read. Changing them
    /// breaks compatibility with peers.
    /// </summary>
    public const int activeContactID = 0;
    public const int phoneNumber = 1;
    public const int eMail = 2;

    public AsnContactStatusParameter_typeOfValue () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// No range check is made here. Any int is accepted and encoded, and values outside 0–2 print
    /// as "UNDEFINED".
    /// </summary>
    public AsnContactStatusParameter_typeOfValue (int value_)
        : base(value_)
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decodes an AsnContactStatusParameter_typeOfValue from the specified buffer using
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
        // Reading the ENUMERATED tag and value is left entirely to the runtime base class.
        base.Decode(buffer, explicitTagging, implicitLength);
    } // end Decode method



    /// <summary>
    /// Encodes an AsnContactStatusParameter_typeOfValue using the Basic Encoding Rules
    /// (BER) or (subset thereof) for this enumerated type.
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
        // The base writes the content without a tag, so this type can add its own tag only when
        // explicit tagging is asked for.
        int encodeLength = base.Encode(buffer, false);
        if (explicitTagging) {
            encodeLength += buffer.EncodeTagAndLength(_TAG, encodeLength);
        }
        return encodeLength;
    } // end Encode method
    
    /// <summary>
    /// Unknown codes map to "UNDEFINED" rather than throwing, so Print still works on values from
    /// newer peers.
    /// </summary>
    public override String ToString () {
        switch (mValue) {
        case activeContactID : return "activeContactID";
        case phoneNumber : return "phoneNumber";
        case eMail : return "eMail";
        default : return "UNDEFINED";
        }
    } // end ToString method
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

        this.Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString ());
    }  // end Print method
} // end AsnContactStatusParameter_typeOfValue enumerated class
} // namespace BradaZa
