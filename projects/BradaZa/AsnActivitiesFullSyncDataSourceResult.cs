/*
 * Represents a result whose only content is an optional parameter set, encoded as a BER SEQUENCE
 * that may be empty. Decode takes a constructed SEQUENCE as optionalParams if one is present and
 * otherwise leaves it null. Encode writes it only when it is set.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  public class AsnActivitiesFullSyncDataSourceResult : Asn1Type {

    public AsnOptionalParameters optionalParams;

    public AsnActivitiesFullSyncDataSourceResult() {
	    base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnActivitiesFullSyncDataSourceResult
	    (AsnOptionalParameters optionalParams_)
	    {
	      optionalParams = optionalParams_;
	      base.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	    }

    /// <summary>
    /// Clears optionalParams before Decode, so a stale value cannot survive an empty result.
    /// </summary>
    public void Init () {
	    optionalParams = null;
    }

    override public void Decode
	    (Asn1BerDecodeBuffer buffer,
	      bool explicitTagging, int implicitLength)
	    {
	      int total_len = explicitTagging ?
		MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
	      Init ();
	      Asn1BerDecodeContext context =
		new Asn1BerDecodeContext (buffer, total_len);
	      IntHolder lenHolder = new IntHolder();
      
	      // There are no required members, so this decode never raises a missing-required error.
	      if (context.MatchElemTag ((short)0, (short)32, Asn1Tag.SEQUENCE, lenHolder, false)) {
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode (buffer, true, lenHolder.mValue);
	      }
	      if (explicitTagging && total_len == Asn1Type.Indefinite) {
		    MatchTag (buffer, Asn1Tag.EOC);
      	      }
	    }

    override public int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	      int totalLength = 0, length;
      
	      if (optionalParams != null) { // encoding: encoding of optional OPTIONAL type
		length = optionalParams.Encode (buffer, true);
	      totalLength += length;
	      }
	      
	      // With optionalParams null and explicit tagging, totalLength is 0, so only the 2-byte
	      // SEQUENCE header (tag and zero length) is written and 2 is returned.
	      if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength
		  (Asn1Tag.SEQUENCE, totalLength);
	      }
	      return totalLength;
	    }

    override public void Print (TextWriter _out, string _varName, int _level)
	    {
	      Indent (_out, _level);
	      _out.WriteLine (_varName + " {");
      
	      if (optionalParams != null)
		optionalParams.Print (_out, "optionalParams", _level + 1);
      
	      Indent (_out, _level);
	      _out.WriteLine ("}");
	    }
  }
}
