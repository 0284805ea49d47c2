/*
 * Maps a list of registered SIP gateway user records to and from BER as a SEQUENCE OF that record
 * type, held in the elements array. Decode reads records until the enclosing length is used up,
 * then copies them into a new array. Encode writes them last-first into the back-filled buffer so
 * the wire order matches the array order.
 */
namespace BradaZa
{
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Collections;

[ComVisible(false)]
public class AsnSIPGatewaySettingsRegisteredUserList : Asn1Type
{
    /// <summary>
    /// Null until set by a constructor or by Decode; Encode requires it to be non-null with every
    /// entry set.
    /// </summary>
    public AsnSIPGatewaySettingsRegisteredUser[] elements;

    public AsnSIPGatewaySettingsRegisteredUserList() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Every entry starts null and must be assigned before Encode.
    /// </summary>
    public AsnSIPGatewaySettingsRegisteredUserList(int numRecords)
    {
        elements = new AsnSIPGatewaySettingsRegisteredUser[numRecords];
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnSIPGatewaySettingsRegisteredUserList(AsnSIPGatewaySettingsRegisteredUser[] elements_)
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
    {
        int mark = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Records go into a growable list because the count is known only when the content ends;
        // empty content yields a zero-length array.
        ArrayList _v1 = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);

        while (!context.Expired()) {
            AsnSIPGatewaySettingsRegisteredUser _e1 = new AsnSIPGatewaySettingsRegisteredUser();
            // Each record reads its own SEQUENCE tag because explicitTagging is true, so the 0
            // length argument is unused.
            _e1.Decode(buffer, true, 0);
            _v1.Add(_e1);
        }

        elements = new AsnSIPGatewaySettingsRegisteredUser[_v1.Count];
        Asn1Util.ToArray(_v1, elements);

        // The end-of-contents tag is consumed only for the -9999 mark, as in the record type.
        if (explicitTagging && mark == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0, tmpLen;

        // Runs from the last element to the first because the buffer fills backward; with three
        // records, index 2 is written first and index 0 ends up at the front.
        for (int _i1 = elements.Length - 1; _i1 >= 0; --_i1) {
            tmpLen = elements[_i1].Encode(buffer, true);
            totalLen += tmpLen;
        }

        if (explicitTagging) { totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen); }
        return totalLen;
    }

    /// <summary>
    /// Prints each record at the same level under a name such as "list[0]", with no enclosing
    /// braces; a null array prints nothing.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int _i1 = 0; _i1 < elements.Length; _i1++) {
                string _et1 = _varName + "["+_i1+"]";
                elements[_i1].Print(_out, _et1, _level);
            }
        }
    }
}   // AsnSIPGatewaySettingsRegisteredUserList
}   // BradaZa
