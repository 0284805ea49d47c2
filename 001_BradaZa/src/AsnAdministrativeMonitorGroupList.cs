/*
 * Holds a sequence of administrative monitor groups and converts it to and from BER. Decode reads
 * groups one after another until the length-bounded context runs out, collects them in a growing
 * list and then copies them into the elements array. Encode writes the groups from last to first
 * into the reverse-filled buffer, so they come out in array order, then adds the SEQUENCE tag if
 * asked. Print labels each group with its array index.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdministrativeMonitorGroupList : Asn1Type
{
    public AsnAdministrativeMonitorGroup[] elements;

    // Constructors
    public AsnAdministrativeMonitorGroupList()
    {
            // A list built this way has no array; Encode throws until elements is set, while Print
            // writes nothing.
            this.elements = null;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnAdministrativeMonitorGroupList(int numRecords)
    {
        // The array starts with numRecords null entries; each must be filled before Encode, which
        // calls into every entry.
        this.elements = new AsnAdministrativeMonitorGroup[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }
    
    public AsnAdministrativeMonitorGroupList(AsnAdministrativeMonitorGroup[] elements_)
    {
            this.elements = elements_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        ArrayList vList = new ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
        AsnAdministrativeMonitorGroup elem;
        int elemIndex = 0;
        // Each group carries its own SEQUENCE tag, so every pass decodes one whole group; empty
        // contents give a zero-length array.
        while (!context.Expired())
        {
            elem = new AsnAdministrativeMonitorGroup();
            elem.Decode(buffer, true, elemIndex);
            vList.Add(elem);
        }
        // The ArrayList grows while groups are read; its final count fixes the array size.
        elements = new AsnAdministrativeMonitorGroup[vList.Count];
        Asn1Util.ToArray(vList, elements);
        
        // A -9999 list length means the list closes with an end-of-contents tag, which is read
        // here.
        if (explicitTagging && totalLen == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int reverseLen = 0;
        int encodeLen;

        // Looping from the last index lets the backwards-filled buffer end up with elements[0]
        // first.
        for (int i = elements.Length-1; i >= 0 ; i--)
        {
            encodeLen = elements[i].Encode(buffer, true);
            reverseLen += encodeLen;
        }
        if (explicitTagging)
        {
            reverseLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, reverseLen );
        }
        return reverseLen;
    }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            if( elements != null )
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    // Example: with _varName "groups", the entries print as groups[0], groups[1]
                    // and so on, all at the caller's indent level and with no surrounding braces.
                    string indexVarName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, indexVarName, _level);
                }
            }
        }

}
}
