/*
 * Holds a list of AsnServiceAgent records as a BER SEQUENCE OF and converts it to and from bytes.
 * Decode reads records until the enclosing content is used up and replaces elements with a new
 * array, Encode writes them back and returns the byte count, and Print prints each record under an
 * indexed name.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;

  public class AsnServiceAgentList : Asn1Type {
    public AsnServiceAgent[] elements;
    public AsnServiceAgentList () : base()
    {
      elements = null;
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /// <summary>
    /// Allocates numRecords null slots; every slot must be filled before Encode, which calls Encode
    /// on each element.
    /// </summary>
    public AsnServiceAgentList (int numRecords) : base()
    {
      elements = new AsnServiceAgent [numRecords];
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnServiceAgentList (AsnServiceAgent[] elements_) : base()
    {
      elements = elements_;
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int bufInitPos = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      System.Collections.ArrayList arrayList = new System.Collections.ArrayList ();
      Asn1BerDecodeContext context = 
        new Asn1BerDecodeContext(buffer, bufInitPos);

      AsnServiceAgent element;
      int len = 0;
      while (!context.Expired()) {
        element = new AsnServiceAgent ();
        // Each element reads its own SEQUENCE tag because explicitTagging is true, so the len of 0
        // is never used.
        element.Decode (buffer, true, len);
        arrayList.Add (element);
      }
      elements = new AsnServiceAgent [arrayList.Count];
      Asn1Util.ToArray (arrayList, elements);



      if (explicitTagging && (bufInitPos == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
  
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totLen = 0;
      int encLen;

      // Iterates from the last element down so the output reads in list order; an empty array
      // yields 0 bytes, or only a SEQUENCE header with explicit tagging, while a null elements
      // throws.
      for (int i = elements.Length -1; i>=0; i--) {
        encLen = elements[i].Encode (buffer, true);
        totLen += encLen;
      }

      if (explicitTagging) {
        totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
      }
      return totLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

      // Prints nothing for a null list; element i is printed as name[i], for example agents[0], at
      // the same indent level.
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string _elemVarName = _varName + "[" + i.ToString () + "]";
          elements[i].Print (_out, _elemVarName, _level);
        }
      }
    }

  }
}
