/*
 * Holds an ordered SEQUENCE OF profile attributes and converts it to and from BER. Decode reads
 * items until the enclosing length is used up. Encode walks the array backward into a back-filling
 * buffer so that the original order is kept on the wire.
 */
namespace BradaZa
{
	using System.IO;
	using System.Collections;
	using Com.Garlabex.Asn1.Runtime;

/**
 * Definition for SEQUENCE OF 'AsnProfileAttributeList'
 */
public class AsnProfileAttributeList : Asn1Type {
  /// <summary>
  /// Null after the default constructor; Encode reads elements.Length, so it must be assigned
  /// first, and every slot must be non-null.
  /// </summary>
  public AsnProfileAttribute[] elements;

  public AsnProfileAttributeList ()
  {
    elements = null;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  /// <summary>
  /// Allocates numRecords empty slots that the caller must fill before encoding.
  /// </summary>
  public AsnProfileAttributeList (int numRecords)
  {
    elements = new AsnProfileAttribute[numRecords];
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  public AsnProfileAttributeList (AsnProfileAttribute[] elements_)
  {
    elements = elements_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

/*
 * Decode method
 */
public override void Decode (Asn1BerDecodeBuffer buffer,
     bool explicitTagging, int implicitLength)
  {
    int seqTagLen = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    ArrayList a = new ArrayList();
    Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, seqTagLen);
    AsnProfileAttribute item;
    // Passed as an unused length: each item is decoded with explicit tagging, so it reads its own
    // SEQUENCE header and length.
    int itemLen = 0;

    while (! ctxt.Expired()) {
      item = new AsnProfileAttribute();
      item.Decode (buffer, true, itemLen);
      a.Add (item);
    }

    // An empty SEQUENCE OF yields a zero-length array rather than null.
    elements = new AsnProfileAttribute[a.Count];
    Asn1Util.ToArray (a, elements);

    if (explicitTagging && seqTagLen == Asn1Status.INDEFLEN)
      MatchTag (buffer, Asn1Tag.EOC);
  }

/*
 * Encode method.
 *
 * Note that since encoding is done in reverse order only the
 * last tagAndLength value computed is preserved.
 */
public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int encodedLength = 0;
    int enclen;

    // Descending order because the buffer fills from the end, so elements[0] lands first in the
    // output.
    for (int i = elements.Length - 1; i >= 0; i--) {
      enclen = elements[i].Encode (buffer, true);
      encodedLength += enclen;
    }

    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
		
    return encodedLength;
}

/*
 * Print method for debugging
 */
public override void Print (TextWriter _out, string _varName, int _level)
  {
    // Each item prints at the same indent under the name suffixed with its index, e.g. "list[0]",
    // "list[1]"; a null array prints nothing.
    if (elements != null) {
      for (int i0 = 0; i0 < elements.Length; i0++) {
        string s0 = _varName + "[" + i0.ToString ()+ "]";
        elements[i0].Print (_out, s0, _level);
      }
    }
  }
}		
}
