/*
 * Reads and writes a BER SEQUENCE OF AsnUserDefinedCustomField items held in a plain array, and
 * prints each item. Decode keeps decoding items until the enclosing length is used up and then
 * sizes the array to the count. Encode writes the items last to first so they come out in array
 * order.
 */
namespace BradaZa {
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 SEQUENCE OF class AsnUserDefinedCustomFields
 *
 */
public class AsnUserDefinedCustomFields : Asn1Type {
    public AsnUserDefinedCustomField[] elements;

    /// <summary>
    /// Leaves elements null: Print then writes nothing, but Encode would throw until an array is
    /// assigned.
    /// </summary>
    public AsnUserDefinedCustomFields () {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords empty slots; each must be filled before Encode, which calls every slot.
    /// </summary>
    public AsnUserDefinedCustomFields (int numRecords) {
        elements = new AsnUserDefinedCustomField[numRecords];
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnUserDefinedCustomFields (AsnUserDefinedCustomField[] elements_) {
        elements = elements_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode 
            (Asn1BerDecodeBuffer buffer,
             bool explicitTagging,
             int implicitLength)
    {
        int implLen;
        ArrayList xarray = new ArrayList ();
        implLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, implLen);
        AsnUserDefinedCustomField element;
        // Stays 0: every item is decoded with explicit tagging, so it reads its own SEQUENCE tag
        // and length and ignores this value.
        int dataLength = 0;
        while (!context.Expired ()) {
            element = new AsnUserDefinedCustomField ();
            element.Decode (buffer, true, dataLength);
            xarray.Add (element);
        }
        // An empty SEQUENCE OF leaves the loop at once and yields a zero-length array, not null.
        elements = new AsnUserDefinedCustomField[xarray.Count];
        ArrayList tempArr = xarray;
        Object[] tempObj = elements;
        Asn1Util.ToArray (tempArr, tempObj);
        if (explicitTagging && implLen == Asn1Type.INDEFINITE_LENGTH)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLen;
        for (int i = elements.Length - 1; i >= 0; i--) {
            encodedLen = elements[i].Encode (buffer, true);
            totalEncodedLen += encodedLen;
        }
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(
                Asn1Tag.SEQUENCE, totalEncodedLen);
        }
        return totalEncodedLen;
    }

    public override void Print (TextWriter _out,
                                String _varName,
                                int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                // Items are printed at the caller's level without enclosing braces, each named
                // like "fields[0]", "fields[1]".
                String varName = _varName + "[" + (i) + "]";
                elements[i].Print (_out, varName, _level);
            }
        }
    }
} // end of schema type AsnUserDefinedCustomFields
} // end of namespace BradaZa
