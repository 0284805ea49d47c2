/*
 * Represents a SEQUENCE OF user-state entries as a plain array. Decode reads entries, each with
 * its own SEQUENCE tag, until the enclosing length is used up, collecting them in an ArrayList
 * before copying them into a right-sized array. Encode walks the array backwards so the entries
 * come out in index order. Print writes one block per element with no wrapper.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnUserStatusManagerUserStateEntries : Asn1Type {

    /// <summary>
    /// Null after the default constructor; Decode always replaces it with an array, of length 0
    /// when the contents are empty.
    /// </summary>
    public AsnUserStatusManagerUserStateEntry[] elements;

    public AsnUserStatusManagerUserStateEntries () {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    /// <summary>
    /// Slots start null, and Encode needs every slot filled before it is called.
    /// </summary>
    public AsnUserStatusManagerUserStateEntries
        (int numRecords) 
    {
        elements = new AsnUserStatusManagerUserStateEntry[numRecords];
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public AsnUserStatusManagerUserStateEntries
       (AsnUserStatusManagerUserStateEntry[] elements_)
    {
        elements = elements_;
        SetKey (_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool explicitTagging, int implicitLength)
        
    {
        int seqTaggingLen = explicitTagging ? MatchTag
            (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        ArrayList vec = new ArrayList ();
        Asn1BerDecodeContext context =
                   new Asn1BerDecodeContext (buffer, seqTaggingLen);

        // The element count is not sent up front, so the context's remaining length decides when
        // to stop.
        while (!context.Expired ())
        {
            AsnUserStatusManagerUserStateEntry elem = 
                               new AsnUserStatusManagerUserStateEntry();
            // The length argument 0 is not used, because with explicit tagging each entry reads
            // its own tag and length.
            elem.Decode (buffer, true, 0);
            vec.Add (elem);
        }

        elements =
                  new AsnUserStatusManagerUserStateEntry[vec.Count];
        Asn1Util.ToArray (vec, elements);

        if (explicitTagging && seqTaggingLen == Asn1Tag.INDEFINITE_LENGTH)
            MatchTag(buffer, Asn1Tag.EOC);
        
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
                                bool explicitTagging) {

        int totLen = 0;

        // Elements are encoded last to first: for [A, B], B is written, then A, so A precedes B in
        // the output.
        for (int i = elements.Length-1; i >= 0; i--) {
            int len = elements[i].Encode (buffer, true);
            totLen += len;
        }

        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
        }
        return totLen;
    }

    public override void Print (TextWriter _out, String _varName, int _level) {

        // There is no header or brace line; each entry prints at the caller's level under a name
        // such as entries[0].
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string s = _varName + "[" + i + "]";
                elements[i].Print (_out, s, _level);
            }
        }
    }
}
}
