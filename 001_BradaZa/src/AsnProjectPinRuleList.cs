/*
 * Holds an ordered SEQUENCE OF project PIN rules and converts it to and from BER. Decode appends
 * one fully tagged rule at a time until the enclosing content is exhausted. Encode writes the
 * rules from last to first so that the output keeps array order.
 */
namespace BradaZa
{
	using System.IO;
	using System.Collections;
	using Com.Garlabex.Asn1.Runtime;

/**
 * Definition for SEQUENCE OF 'AsnProjectPinRuleList'
 */
public class AsnProjectPinRuleList : Asn1Type {
  /// <summary>
  /// Null after the default constructor; it must be set before Encode, which reads its Length and
  /// each element.
  /// </summary>
  public AsnProjectPinRule[] elements;

  public AsnProjectPinRuleList ()
  {
    elements = null;
    SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
  }

  /// <summary>
  /// Creates numRecords null slots; each must be filled before Encode.
  /// </summary>
  public AsnProjectPinRuleList (int numRecords)
  {
    elements = new AsnProjectPinRule[numRecords];
    SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
  }

  public AsnProjectPinRuleList (AsnProjectPinRule[] elements_)
  {
    elements = elements_;
    SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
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
    AsnProjectPinRule item;
    // Unused as a length: each rule is decoded with explicit tagging and reads its own SEQUENCE
    // header.
    int itemLen = 0;

    while (! ctxt.Expired()) {
      item = new AsnProjectPinRule();
      item.Decode (buffer, true, itemLen);
      a.Add (item);
    }

    // Zero decoded items produce an empty array, not null.
    elements = new AsnProjectPinRule[a.Count];
    Asn1Util.ToArray (a, elements);

    // For an indefinite-length list, the end-of-contents marker after the last rule is consumed
    // here.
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

    // Reverse iteration matches the back-filling buffer, so elements[0] appears first in the
    // encoding.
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
    // Elements print at the caller's level, each named with its index appended, e.g. "rules[2]".
    if (elements != null) {
      for (int i0 = 0; i0 < elements.Length; i0++) {
        string s0 = _varName + "[" + i0.ToString ()+ "]";
        elements[i0].Print (_out, s0, _level);
      }
    }
  }
}		
}
