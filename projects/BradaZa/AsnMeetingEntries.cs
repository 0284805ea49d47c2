/*
 * Holds a SEQUENCE OF AsnMeetingEntry as an array. Decode reads entries until the decode context's
 * length is used up, collecting them in an ArrayList and then copying them into a new array.
 * Encode walks the array from last to first so the entries come out in array order, then adds the
 * SEQUENCE header. Print writes each entry with an indexed name at the caller's level.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMeetingEntries : Asn1Type
{

	public AsnMeetingEntry[] elements;

	public AsnMeetingEntries () 
	{
		elements = null;
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnMeetingEntries(int numRecords)
   {
	  elements = new AsnMeetingEntry[numRecords];
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
   }

	public AsnMeetingEntries
		(AsnMeetingEntry[] elements_ )
	{
		elements = elements_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int vLen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		System.Collections.ArrayList vList = new System.Collections.ArrayList ();

		Asn1BerDecodeContext _context =
			new Asn1BerDecodeContext (buffer, vLen);

		while (!_context.Expired())
      {
		   AsnMeetingEntry aAsnMeetingEntry = new AsnMeetingEntry ();

		   // Each entry carries its own SEQUENCE tag, so it is decoded explicitly and reads its
		   // own length.
		   aAsnMeetingEntry.Decode (buffer, true, 0);
			vList.Add (aAsnMeetingEntry);
		}

		elements = new AsnMeetingEntry[vList.Count];
		Asn1Util.ToArray (vList, elements);

      if (explicitTagging && vLen == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
      } // end if
   }

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
      int totLen = 0; int encodeLen;

        // elements must be non-null here. An empty array yields only the SEQUENCE header, or 0
        // bytes without explicitTagging.
        for (int i = elements.Length - 1; i >= 0; i--)  { 
			encodeLen = elements[i].Encode (buffer, true);
			totLen += encodeLen;
      }

		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
		return totLen;
	}


	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
      if (elements != null) {
		for (int i = 0; i < elements.Length; i++)  { 
			String _name = _varName + "[" + i + "]";
			elements[i].Print(_out, _name, _level);
		}
	}
}
}
}
