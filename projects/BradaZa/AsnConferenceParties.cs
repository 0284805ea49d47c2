/*
 * Holds a list of conference parties as an ASN.1 SEQUENCE OF and converts it to and from BER.
 * Decode keeps decoding tagged party elements until the enclosing length is used up, collects them
 * in a list, and copies them into the elements array. Encode walks the array from its end, so the
 * output keeps array order, and Print writes each party with its index.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Collections;

public class AsnConferenceParties : Asn1Type {
    public AsnConferenceParty[] elements;

    public AsnConferenceParties() {
        // A null array is accepted by Print, which then prints nothing, but Encode reads
        // elements.Length and so needs an array.
        this.elements = null;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords empty slots; every slot must be filled before Encode or Print, which call
    /// each element without a null check.
    /// </summary>
    public AsnConferenceParties(int numRecords) {
        this.elements = new AsnConferenceParty[numRecords];
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnConferenceParties(AsnConferenceParty[] elements_) {
        this.elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // The count is not known in advance, so elements are gathered in a list and copied into an
        // array of the right size after the loop.
        ArrayList elementList = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
        AsnConferenceParty element;
        int idx = 0;

        // Runs until the context's length is used up; empty content produces a zero-length array
        // rather than null.
        while (!context.Expired()) {
          element = new AsnConferenceParty();
          // Each party carries its own SEQUENCE tag, so explicitTagging is true, and
          // AsnConferenceParty.Decode then ignores the third argument; idx stays 0.
          element.Decode(buffer, true, idx);
          elementList.Add(element);
        }

        elements = new AsnConferenceParty[elementList.Count];
        Asn1Util.ToArray(elementList, elements);

        if (explicitTagging && len == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int encodedLength = 0;
        int totalLength = 0;

        // Walks backwards because each encoding is placed in front of the previous one; for
        // elements A, B, C the output reads A, B, C.
        for (int i = elements.Length - 1; i >= 0; --i)
        {
          encodedLength = elements[i].Encode(buffer, true);
          totalLength += encodedLength;
        }

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
       if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String _s = _varName + "[" + i.ToString() + "]";
                // Each element is printed at the caller's level under names such as "parties[0]",
                // with no enclosing braces of its own.
                elements[i].Print(_out, _s, _level);
            }
        }
    }
}
}
