using System;
using System.Collections;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>The unknown extension elements of a type, each kept as an open type.</summary>

[Serializable()]
public class Asn1OpenExt : Asn1Type {

  public ArrayList mValue = new ArrayList ();

  /// <summary>Decodes the next element and adds it.</summary>
  public virtual void DecodeComponent (Asn1BerDecodeBuffer buffer) {
    Asn1OpenType component = new Asn1OpenType ();
    component.Decode (buffer, true, 0);
    mValue.Add (component);
  }

  /// <summary>Encodes the elements in their order (the buffer fills from the back).</summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int len = 0;
    for (int i = mValue.Count - 1; i >= 0; i--)
      len += ((Asn1Type) mValue[i]).Encode (buffer, false);
    return len;
  }

  public override void Print (TextWriter outs, String varName, int level) {
    for (int i = 0; i < mValue.Count; i++)
      ((Asn1Type) mValue[i]).Print (outs, varName + "[" + i + "]", level);
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
