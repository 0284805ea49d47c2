/*
 * Carries a required UTF-8 token followed by six optional fields as a BER SEQUENCE. The optional
 * fields are two AsnSystemTime values, a UTF-8 title, a boolean, an integer and the optional
 * parameters. They use implicit context-specific tags [0] to [5], so each is decoded and encoded
 * without its own universal tag. Decode clears every field via Init and matches them strictly in
 * tag order. Encode walks them in reverse, writing each value before its context tag, and finishes
 * with the token and the SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnListScheduledMeetingsArgument : Asn1Type
{

	public Asn1UTF8String u8sToken;
	public AsnSystemTime utcFrom;
	public AsnSystemTime utcTo;
	public Asn1UTF8String u8sTitle;
	public Asn1Boolean bExactMatch;
	public Asn1Integer iLimitResultSize;
	public AsnOptionalParameters optionalParams;

	public AsnListScheduledMeetingsArgument () 
	{
		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnListScheduledMeetingsArgument
		(Asn1UTF8String u8sToken_
		, AsnSystemTime utcFrom_
		, AsnSystemTime utcTo_
		, Asn1UTF8String u8sTitle_
		, Asn1Boolean bExactMatch_
		, Asn1Integer iLimitResultSize_
		, AsnOptionalParameters optionalParams_ )
	{
		u8sToken = u8sToken_;
		utcFrom = utcFrom_;
		utcTo = utcTo_;
		u8sTitle = u8sTitle_;
		bExactMatch = bExactMatch_;
		iLimitResultSize = iLimitResultSize_;
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnListScheduledMeetingsArgument
		(Asn1UTF8String u8sToken_
		)
	{
		u8sToken = u8sToken_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	/// <summary>
	/// All six optional fields are set by this overload: the doubles become AsnSystemTime values,
	/// the long becomes an Asn1Integer, and the string and bool are wrapped as well.
	/// </summary>
	public AsnListScheduledMeetingsArgument
		(String u8sToken_
		, double utcFrom_
		, double utcTo_
		, String u8sTitle_
		, bool bExactMatch_
		, long iLimitResultSize_
		, AsnOptionalParameters optionalParams_ )
	{
		u8sToken = new Asn1UTF8String (u8sToken_);
		utcFrom = new AsnSystemTime (utcFrom_);
		utcTo = new AsnSystemTime (utcTo_);
		u8sTitle = new Asn1UTF8String (u8sTitle_);
		bExactMatch = new Asn1Boolean (bExactMatch_);
		iLimitResultSize = new Asn1Integer (iLimitResultSize_);
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

	public AsnListScheduledMeetingsArgument
		(String u8sToken_
		)
	{
		u8sToken = new Asn1UTF8String (u8sToken_);

		SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
	}

    public void Init
		()
	{
		// Resetting every field lets an absent optional element read as null instead of keeping an
		// earlier decoded value.
		u8sToken = null;
		utcFrom = null;
		utcTo = null;
		u8sTitle = null;
		bExactMatch = null;
		iLimitResultSize = null;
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

		// Universal tag 12 (UTF8String) must come first. If it is absent,
		// Asn1MissingRequiredException is thrown.
		if (context.MatchElemTag ((short)0, (short)0x0, 12, elemLen, false)) {
			u8sToken = new Asn1UTF8String();
			u8sToken.Decode(buffer, true, elemLen.mValue);
		} else  
            throw new Asn1MissingRequiredException(buffer);


      // Class 0x80 is context-specific and the last argument marks implicit tagging, so the value
      // is decoded with explicitTagging false and elemLen as its length. For example, an element
      // tagged [1] fails this test and is taken by the utcTo check below.
      if (context.MatchElemTag ((short)0x80, (short)0x0, 0, elemLen, true)) {
			utcFrom = new AsnSystemTime();
			utcFrom.Decode(buffer, false, elemLen.mValue);
		}

      if (context.MatchElemTag ((short)0x80, (short)0x0, 1, elemLen, true)) {
			utcTo = new AsnSystemTime();
			utcTo.Decode(buffer, false, elemLen.mValue);
		}

      if (context.MatchElemTag ((short)0x80, (short)0x0, 2, elemLen, true)) {
			u8sTitle = new Asn1UTF8String();
			u8sTitle.Decode(buffer, false, elemLen.mValue);
		}

      if (context.MatchElemTag ((short)0x80, (short)0x0, 3, elemLen, true)) {
			bExactMatch = new Asn1Boolean();
			bExactMatch.Decode(buffer, false, elemLen.mValue);
		}

      if (context.MatchElemTag ((short)0x80, (short)0x0, 4, elemLen, true)) {
			iLimitResultSize = new Asn1Integer();
			iLimitResultSize.Decode(buffer, false, elemLen.mValue);
		}


      // Tag [5] carries the constructed bit 0x20 because AsnOptionalParameters is a SEQUENCE.
      // Under implicit tagging its header is replaced, so when elemLen is -9999 this block reads
      // the end-of-contents marker itself.
      if (context.MatchElemTag ((short)0x80, (short)0x20, 5, elemLen, true)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode(buffer, false, elemLen.mValue);

        if (elemLen.mValue == -9999)
				MatchTag (buffer, Asn1Tag.EOC);
      } // end if
      // The outer SEQUENCE needs its own end-of-contents marker read when its length was -9999.
      if (explicitTagging && vLen == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
      } // end if
   }



	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
      int totLen = 0; int encodeLen;
      

		// Encoding runs from [5] back to the token. Each value is written first, and its tag and
		// length are then added around encodeLen, which means the buffer is filled from the end.
		if (optionalParams != null) {
			encodeLen = optionalParams.Encode (buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x20, 5, encodeLen);
		}


		if (iLimitResultSize != null) {
			encodeLen = iLimitResultSize.Encode(buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 4, encodeLen);
		}

		if (bExactMatch != null) {
			encodeLen = bExactMatch.Encode(buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 3, encodeLen);
		}

		if (u8sTitle != null) {
			encodeLen = u8sTitle.Encode(buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 2, encodeLen);
		}

		if (utcTo != null) {
			encodeLen = utcTo.Encode(buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 1, encodeLen);
		}

		if (utcFrom != null) {
			encodeLen = utcFrom.Encode(buffer, false);
			totLen += encodeLen;
			totLen += buffer.EncodeTagAndLength ((short)0x80, (short)0x0, 0, encodeLen);
		}

		// The token keeps its own UTF8String tag and is encoded without a null check, so it must
		// be set.
		encodeLen = u8sToken.Encode(buffer, true);
		totLen += encodeLen;

		if (explicitTagging) totLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
		return totLen;
	}


	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");

		// Null fields are skipped, so absent optional elements produce no line.
		if (u8sToken != null)
			u8sToken.Print(_out, "u8sToken", _level + 1);
		if (utcFrom != null)
			utcFrom.Print(_out, "utcFrom", _level + 1);
		if (utcTo != null)
			utcTo.Print(_out, "utcTo", _level + 1);
		if (u8sTitle != null)
			u8sTitle.Print(_out, "u8sTitle", _level + 1);
		if (bExactMatch != null)
			bExactMatch.Print(_out, "bExactMatch", _level + 1);
		if (iLimitResultSize != null)
			iLimitResultSize.Print(_out, "iLimitResultSize", _level + 1);
		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);


		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
