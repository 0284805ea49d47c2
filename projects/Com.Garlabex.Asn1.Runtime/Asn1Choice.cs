/*
 * Holds a CHOICE as the number of the chosen alternative plus its value, which SetElement sets
 * together. Print nests the element under ElemName, which this base class reports as "UNDEFINED".
 * Both fields are NonSerialized, so serialization does not carry them.
 */
using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Base class of CHOICE types: the chosen alternative's number and value.</summary>

[Serializable()]
public abstract class Asn1Choice : Asn1Type {

  [NonSerialized]
  protected internal int choiceID;

  [NonSerialized]
  protected internal Asn1Type element;

  public virtual int ChoiceID {
    get { return choiceID; }
  }

  /// <summary>Name of the chosen alternative.</summary>
  public virtual String ElemName {
    get { return "UNDEFINED"; }
  }

  public virtual Asn1Type GetElement () {
    return element;
  }

  public virtual void SetElement (int choiceID_, Asn1Type element_) {
    choiceID = choiceID_;
    element = element_;
  }

  public override void Print (TextWriter outs, String varName, int level) {
    Indent (outs, level);
    outs.WriteLine (varName + " {");
    // When no element is set, nothing is printed between the braces.
    if (element != null) element.Print (outs, ElemName, level + 1);
    Indent (outs, level);
    outs.WriteLine ("}");
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
