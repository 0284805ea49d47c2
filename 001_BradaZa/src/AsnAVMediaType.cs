namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnAVMediaType : Asn1Enumerated {

    public const int eMEDIATYPEAUDIOVIDEO = 0;

    public const int eMEDIATYPEAUDIO = 1;

    public const int eMEDIATYPEDESKTOPSHARING = 2;

    public const int eMEDIATYPEDESTKOPREQUESTSHARING = 3;

    /// <summary>
    /// This value stands apart from the 0–3 range. Decoders that accept this type have to allow a
    /// gap in the values rather than assume they run in sequence.
    /// </summary>
    public const int eMEDIATYPESIP = 65535;

    /**
     * Default Constructor.
     */
    public AsnAVMediaType() {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /**
     * Constructor.
     *  Initialize with the specified integer value.
     *
     * @param   value_  integer value for the <code>Asn1Enumerated</code>
     */
    public AsnAVMediaType(int value_) : base (value_) {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /**
     * Decodes data using Basic Encoding Rules (BER/DER).
     *
     * @param buffer    Buffer containing encoded data.
     * @param explicitTagging   true if this member has explicit tagging.
     * @param implicitLength    length of this element if needed for
     *                          implicit tagging.
     * @exception Asn1Exception
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    /**
     * Encodes data using Basic Encoding Rules (BER/DER).
     *
     * @param buffer    Buffer to add encoded data to.
     * @param explicitTagging   true if this member has explicit tagging.
     * @return the number of bytes encoded.
     * @exception Asn1Exception if the encoded length is greater than the
     *                          maximum allowed.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The base class writes only the content octets, with tagging turned off. The universal
        // ENUMERATED tag is then added here only when tagging is explicit, so an implicitly tagged
        // use can apply its own tag.
        int totalBytes = base.Encode(buffer, false);
        if (explicitTagging) {
            totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
        }
        return totalBytes;
    }

    /**
     * Return string equivalent for the value of this type.
     *
     * @return string equivalent for the value of this type
     */
    public override System.String ToString() {
        // This is the only mapping from values to names. A new constant has to be added here as
        // well, or it will print as "UNDEFINED". Values that are not listed, such as 4 through
        // 65534, also map to "UNDEFINED" and raise no error.
        switch (mValue) {
        case 0:
        return "eMEDIATYPEAUDIOVIDEO";
        case 1:
        return "eMEDIATYPEAUDIO";
        case 2:
        return "eMEDIATYPEDESKTOPSHARING";
        case 3:
        return "eMEDIATYPEDESTKOPREQUESTSHARING";
        case 65535:
        return "eMEDIATYPESIP";
        default:
        return "UNDEFINED";
    }
    }

    /**
     * Prints value of this type using the specified output stream.
     *
     * @param _out  Output stream to write human readable text of ASN
     *                  value to.
     * @param _varName  The name of the variable to use when
     *                  printing (this is normally the name of the
     *                  ASN.1 type.
     * @param _level The level or how far to indent.
     */
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        Indent (_out, _level);
        // Prints on a single line, as "name = label", using the symbolic name from ToString
        // instead of the raw number.
        _out.WriteLine (_varName + " = " + ToString());
    }
} // class AsnAVMediaType
}
