/*
 * Represents a BER SEQUENCE OF AsnUserStatusManagerUserStateEntry values, held in elements. Decode
 * reads entries until the enclosing length runs out, collects them in an ArrayList and then swaps
 * in a typed array. Encode writes them in reverse and prepends the SEQUENCE header, and Print
 * shows each entry under name[index].
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class _SeqOfAsnUserStatusManagerUserStateEntry : Asn1Type
{
    public AsnUserStatusManagerUserStateEntry[] elements = null;

    public _SeqOfAsnUserStatusManagerUserStateEntry()
    {
        elements = null;
        this.SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Allocates numRecords empty slots, which must all be filled before Encode or Print uses them.
    /// </summary>
    public _SeqOfAsnUserStatusManagerUserStateEntry(int numRecords)
    {
        elements = new AsnUserStatusManagerUserStateEntry[numRecords];
        this.SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public _SeqOfAsnUserStatusManagerUserStateEntry(AsnUserStatusManagerUserStateEntry[] elements_)
    {
        elements = elements_;
        this.SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

        ArrayList array = new ArrayList();
        Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLength);
        do {
            AsnUserStatusManagerUserStateEntry item;
            int i = 0;
            // Each pass decodes one entry with explicit tagging and appends it; the loop sets no
            // upper bound on the count.
            while (!subCtxt.Expired()) {
                item = new AsnUserStatusManagerUserStateEntry();
                item.Decode(buffer, true, i);
                array.Add(item);
            }
        } while (false);
        // childArray is sized to the entry count and passed to Asn1Util.ToArray. elements then
        // points at that same array, but only after all entries have been decoded.
        AsnUserStatusManagerUserStateEntry[] childArray = new AsnUserStatusManagerUserStateEntry[array.Count];
        ArrayList collection = array;
        AsnUserStatusManagerUserStateEntry[] newArray = childArray;
        Asn1Util.ToArray(collection, newArray);

        elements = childArray;
        // Consumes the closing end-of-contents tag when the SEQUENCE OF used indefinite length.
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLength;

        do {
            // Walking from the last index to the first writes elements back to front. elements
            // must not be null, or Encode fails before writing anything.
            for (int i = elements.Length - 1; i >= 0; i--) {
                encodeLength = elements[i].Encode(buffer, true);
                totalLength += encodeLength;
            }
        } while (false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String subscriptVarName = _varName + "[" + i.ToString() + "]";
                elements[i].Print(_out, subscriptVarName, _level);
            }
        }
    }
}
}
