/*
 * Represents a BER SEQUENCE made of a required list of meeting entries, an optional boolean under
 * implicit tag [0] and optional parameters under constructed tag [1]. Decode clears the fields
 * with Init, requires the entry list as a universal SEQUENCE, then takes the tagged fields in
 * order if they are present. Encode writes the fields in reverse and adds the SEQUENCE header in
 * front when explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnListScheduledMeetingsResult : Asn1Type
{

	public AsnMeetingEntries entries;
	public Asn1Boolean bMoreEntries;
	public AsnOptionalParameters optionalParams;

	public AsnListScheduledMeetingsResult () 
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnListScheduledMeetingsResult
		(AsnMeetingEntries entries_
		, Asn1Boolean bMoreEntries_
		, AsnOptionalParameters optionalParams_ )
	{
		entries = entries_;
		bMoreEntries = bMoreEntries_;
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnListScheduledMeetingsResult
		(AsnMeetingEntries entries_
		)
	{
		entries = entries_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnListScheduledMeetingsResult
		(AsnMeetingEntries entries_
		, bool bMoreEntries_
		, AsnOptionalParameters optionalParams_ )
	{
		entries = entries_;
		bMoreEntries = new Asn1Boolean (bMoreEntries_);
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

    public void Init
		()
	{
		entries = null;
		bMoreEntries = null;
		optionalParams = null;
	}

	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int vLen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ();

		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, vLen);

		IntHolder elemLen = new IntHolder ();

		// entries is a SEQUENCE OF, so it is matched by universal tag 16 and decoded with its own
		// tag. A missing list throws Asn1MissingRequiredException.
		if (context.MatchElemTag ((short)0, (short)0x20, 16, elemLen, false)) {
			entries = new AsnMeetingEntries();
			entries.Decode(buffer, true, elemLen.mValue);
		} else  
            throw new Asn1MissingRequiredException(buffer);


      // bMoreEntries is implicitly tagged [0], so its boolean content is decoded with
      // explicitTagging false.
      if (context.MatchElemTag ((short)0x80, (short)0x0, 0, elemLen, true)) {
			bMoreEntries = new Asn1Boolean();
			bMoreEntries.Decode(buffer, false, elemLen.mValue);
		}


      // Under implicit tag [1] the parameters' own SEQUENCE header is replaced, so when elemLen is
      // -9999 their end-of-contents marker is consumed here.
      if (context.MatchElemTag ((short)0x80, (short)0x20, 1, elemLen, true)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode(buffer, false, elemLen.mValue);

        if (elemLen.mValue == -9999)
				MatchTag (buffer, Asn1Tag.EOC);
      } // end if
      if (explicitTagging && vLen == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
      } // end if
   }



	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
      int totLen = 0; int encodeLen;
      

		if (optionalParams != null) {
			encodeLen = optionalParams.Encode (buffer, false);
			totLen += encodeLen;
			// The 0x20 keeps the constructed bit on tag [1], which is what Decode matches.
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 1, encodeLen);
		}


		if (bMoreEntries != null) {
			encodeLen = bMoreEntries.Encode(buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 0, encodeLen);
		}

		// entries is encoded without a null check, so it must be set before Encode. Writing it
		// last puts it ahead of the optional fields in the output.
		encodeLen = entries.Encode(buffer, true);
		totLen += encodeLen;

		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
		return totLen;
	}


	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");

		if (entries != null)
			entries.Print(_out, "entries", _level + 1);
		if (bMoreEntries != null)
			bMoreEntries.Print(_out, "bMoreEntries", _level + 1);
		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);


		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
