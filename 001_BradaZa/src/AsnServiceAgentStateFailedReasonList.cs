/*
 * Holds a list of AsnServiceAgentStateFailedReason entries as a BER SEQUENCE OF. Decode reads
 * entries until the enclosing content ends and stores them as a new array, Encode writes them back
 * and returns the byte count, and Print prints each entry under an indexed name.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  using System.Collections.Generic;

  public class AsnServiceAgentStateFailedReasonList : Asn1Type {
    public AsnServiceAgentStateFailedReason[] elements;
    public AsnServiceAgentStateFailedReasonList () : base()
    {
      elements = null;
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /// <summary>
    /// Slots start null and must all be filled before Encode.
    /// </summary>
    public AsnServiceAgentStateFailedReasonList (int numRecords) : base()
    {
      elements = new AsnServiceAgentStateFailedReason [numRecords];
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnServiceAgentStateFailedReasonList (AsnServiceAgentStateFailedReason[] elements_) : base()
    {
      elements = elements_;
      this.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int bufInitPos = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      List<AsnServiceAgentStateFailedReason> arrayList = new List<AsnServiceAgentStateFailedReason> ();
      Asn1BerDecodeContext context = 
        new Asn1BerDecodeContext(buffer, bufInitPos);

      AsnServiceAgentStateFailedReason element;
      int len = 0;
      // Every entry is decoded with explicit tagging and reads its own SEQUENCE tag, so len 0 is
      // ignored; empty content yields an empty array, not null.
      while (!context.Expired()) {
        element = new AsnServiceAgentStateFailedReason ();
        element.Decode (buffer, true, len);
        arrayList.Add (element);
      }
      elements = arrayList.ToArray ();



      if (explicitTagging && (bufInitPos == -9999)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
  
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totLen = 0;
      int encLen;

      // Runs from the last entry to the first so the bytes come out in list order; elements must
      // be non-null here, while Print tolerates null.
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

      // Entry i is printed as name[i] at the caller's indent level, with no surrounding braces.
      if (elements != null) {
        for (int i = 0; i < elements.Length; i++) {
          string _elemVarName = _varName + "[" + i.ToString () + "]";
          elements[i].Print (_out, _elemVarName, _level);
        }
      }
    }

  }
}
