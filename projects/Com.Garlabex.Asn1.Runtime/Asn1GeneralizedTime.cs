/*
 * Holds a GeneralizedTime both as text in mValue and as separate date and time fields, and
 * converts between the two. ParseString reads text such as 20240101123000.5Z into the fields,
 * range-checking each one. CompileString then writes the fields back as canonical text, unless the
 * text parsed was mValue itself. Under DER rules the output is forced into UTC form with minutes
 * and seconds always present. EncodeXMLData rebuilds an XML-style string such as
 * 2024-01-01T12:30:00.5Z from the same fields, and Century edits the year through the same
 * fields-then-text path.
 */
using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {
/// <summary>This class represents an GeneralizedTime, as  defined
/// in the ASN.1 specifications.</summary>

[Serializable()]
public class Asn1GeneralizedTime : Asn1Time {

    /// <summary>
    /// Without the bool, DER rules are off, so local times, zone offsets and comma decimal marks
    /// are all accepted.
    /// </summary>
    public Asn1GeneralizedTime () : base (TagTypes.TAG_GENERALIZEDTIME, false) {}

    public Asn1GeneralizedTime (bool useDerRules)
	: base (TagTypes.TAG_GENERALIZEDTIME, useDerRules) {}
    
    public Asn1GeneralizedTime (String data)
	: base (data, TagTypes.TAG_GENERALIZEDTIME, false) {}
    
    public Asn1GeneralizedTime (String data, bool useDerRules)
	: base (data, TagTypes.TAG_GENERALIZEDTIME, useDerRules) {}
    
    public override void Decode (Asn1BerDecodeBuffer buffer,
				   bool explicitTagging, int implicitLength)
    {
	Decode (buffer, explicitTagging, implicitLength, _TAG);
    }
    
    public override int Encode (Asn1BerEncodeBuffer buffer,
				  bool explicitTagging)
    {
	return (Encode (buffer, explicitTagging, _TAG));
    }

    public override void ParseString(String data)
    {
	if (data == null)
	    throw new Asn1Exception ("Invalid parameter");

	Clear();
	// A single cursor shared by every read below: each ParseInt call starts where the previous one
	// stopped, and CharAt peeks at the current position.
	IntHolder index = new IntHolder (0);

	try {
	    year = ParseInt (data, index, 4);
	    month = ParseInt (data, index, 2);
	    day = ParseInt (data, index, 2);
                    
	    // Range check
	    if (year < 0) {
		throw new Asn1Exception ("Invalid year value: " + year);
	    }
	    else if (month < 1 || month > 12) {
		throw new Asn1Exception ("Invalid month value: " + month);
	    }
	    else {
		int maxDay = daysInMonth[month];
		// Gregorian leap rule: 2024 and 2000 give February 29 days, while 1900 (divisible by 100
		// but not by 400) keeps 28.
		if (month == 2 && year % 4 == 0) {
		    if (year % 100 != 0 || year % 400 == 0) {
			maxDay++;
		    }
		}
		if (day < 1 || day > maxDay) {
		    throw new Asn1Exception ("Invalid day value: " + day);
		}
	    }

	    // Counts the time components actually present (hour, then minute, then second) so that
	    // only parsed values are range-checked; seconds are read only after minutes.
	    int timeElems = 0;
	    if (char.IsDigit (CharAt (data, index.mValue))) {
		hour = ParseInt (data, index, 2);
		timeElems++;
	    }
	    else {
		throw new Asn1Exception ("Hours expected");
	    }
	    
	    if (char.IsDigit (CharAt (data, index.mValue))) {
		minute = ParseInt (data, index, 2);
		timeElems++;
                        
		if (char.IsDigit (CharAt (data, index.mValue))) {
		    second = ParseInt (data, index, 2);
		    timeElems++;
		}
	    }
                    
	    if (timeElems >= 1) {
		if (hour < 0 || hour > 23) {
		    throw new Asn1Exception ("Invalid hour value: " + hour);
		}
	    }
	    if (timeElems >= 2) {
		if (minute < 0 || minute > 59) {
		    throw new Asn1Exception ("Invalid minute value: " + minute);
		}
	    }
	    if (timeElems == 3) {
		if (second < 0 || second > 59) {
		    throw new Asn1Exception ("Invalid second value: " + second);
		}
	    }
                    
	    char ch = CharAt (data, index.mValue);
	    if (derRules && ch == ',') {
		throw new Asn1Exception ("Invalid decimal mark");
	    }

	    // A fraction is allowed only after seconds and is kept as its digit string, so 120000.50
	    // keeps "50" exactly. A fraction after HH or HHMM, or a mark with no digits after it, is
	    // an error.
	    if (ch == '.' || ch == ',') {
		index.mValue++;
		if (timeElems == 3) {
		    int len = 0;
		    while (char.IsDigit (CharAt (data, index.mValue + len))) {
			len++;
		    } 
		    if (len == 0) {
			throw new Asn1Exception ("Unexpected '.' or ','");
		    }
		    secFraction = data.Substring (index.mValue, len);
		    index.mValue += len;
		}
		else {
		    throw new Asn1Exception ("Unexpected '.' or ','");
		}
	    }
                    
	    // Z must be the final character, so 20240101120000Z1 is rejected.
	    if (CharAt (data, index.mValue) == 'Z') {
		index.mValue++;
		utcFlag = true;
		if (index.mValue != data.Length) {
		    throw new Asn1Exception ("Unexpected values at end of string");
		}
	    }
	    else {
		// Without Z the time is local, optionally followed by an offset. For example, -0530 sets
		// diffHour to -5 and diffMin to -30, and the offset minutes may be omitted.
		if (derRules) {
		    throw new Asn1Exception ("Unexpected zone offset in DER/CER/PER time string");
		}
		utcFlag = false;
		ch = CharAt (data, index.mValue);
		if (ch == '-' || ch == '+') {
		    index.mValue++;
		    if (char.IsDigit (CharAt (data, index.mValue))) {
			diffHour = ParseInt (data, index, 2);
		    }
		    else {
			throw new Asn1Exception ("Invalid diffhour");
		    }
		    if (char.IsDigit (CharAt (data, index.mValue))) {
			diffMin = ParseInt (data, index, 2);
		    }
		    if (diffHour < 0 || diffHour > 12) {
			throw new Asn1Exception ("Invalid diffhour value: " + diffHour);
		    }
		    if (diffMin < 0 || diffMin > 59) {
			throw new Asn1Exception ("Invalid diffminute value: " + diffMin);
		    }
		    if (ch == '-') {
			diffHour = -diffHour;
			diffMin = -diffMin;
		    }
		}
	    }

	    parsed = true;
	    // When the caller passes mValue itself, as EncodeXMLData does, the stored text is left
	    // exactly as written; any other input is rewritten into canonical form.
	    if (!Object.ReferenceEquals (data, mValue)) {
		CompileString();
	    }
	    
	}
	catch (IndexOutOfRangeException) {
	    throw new Asn1Exception ("Invalid date format");
	}
	catch (FormatException) {
	    throw new Asn1Exception ("Invalid number format");
	}
	catch (ArgumentException) {
	    throw new Asn1Exception ("Invalid date format");
	}
    }

    /// <summary>
    /// Returns false and leaves mValue untouched when year, month, day or hour is unset; otherwise
    /// it rebuilds mValue through the reused mStringBuffer.
    /// </summary>
    protected internal override bool CompileString ()
    {
	bool valid = false;

	if (year >= 0 && month > 0 && day > 0 && hour >= 0) {
	    mValue = "";
	    if (mStringBuffer == null) {
		mStringBuffer = new StringBuilder();
	    }
	    else {
		mStringBuffer.Length = 0;
	    }

	    int min;

	    // In DER or UTC form a nonzero offset is removed: 10:30 at +0200 becomes 08:30, and 01:00
	    // at -0530 becomes 06:30, with any date rollover handled by DateTime.
	    if (derRules || utcFlag) {
		if (diffHour != 0 || diffMin != 0) {
		    // The offset is taken off so that the output is in UTC.
		    DateTime d = GetTime();
		    d = d.AddMinutes(-diffMin);
		    d = d.AddHours(-diffHour);
		    PutInteger (4, d.Year);
		    PutInteger (2, d.Month);
		    PutInteger (2, d.Day);
		    PutInteger (2, d.Hour);
		    min = d.Minute;
		}
		else {
		    PutInteger (4, year);
		    PutInteger (2, month);
		    PutInteger (2, day);
		    PutInteger (2, hour);
		    min = minute;
		}
	    } 
	    else {
		PutInteger (4, year);
		PutInteger (2, month);
		PutInteger (2, day);
		PutInteger (2, hour);
		min = minute;
	    }
	    // Outside DER, trailing zero fields are dropped: 12:00:00 with no fraction is written as
	    // HH only, while DER always writes minutes and seconds.
	    if (derRules || min > 0 || second > 0 || secFraction.Length > 0) {
		PutInteger (2, min);
		if (derRules || second > 0 || secFraction.Length > 0) {
		    PutInteger (2, second);
		    if (secFraction.Length > 0) {
			mStringBuffer.Append ('.');
			mStringBuffer.Append (secFraction);
		    }
		}
	    }
	    if (derRules || utcFlag) {
		mStringBuffer.Append ('Z');
	    }
	    else if (diffHour != 0 || diffMin != 0) {
		mStringBuffer.Append ((diffHour > 0) ? '+' : '-');
		// Zero offset minutes are omitted, so an offset of +0200 is written as +02.
		if (diffMin != 0) {
		    PutInteger (2, System.Math.Abs (diffHour));
		    PutInteger (2, System.Math.Abs (diffMin));
		}
		else {
		    PutInteger (2, System.Math.Abs (diffHour));
		}
	    }
	    mValue = mStringBuffer.ToString();
	    valid = true;
	}

	return(valid);
    }

    public override void Encode (Asn1BerOutputStream outs,
			   bool explicitTagging)
    {
	base.Encode (outs, explicitTagging, _TAG);
    }

    public override void Encode (Asn1XerEncoder buffer, String elemName, String attribute)
    {
	buffer.EncodeStartElement (elemName, attribute);
	EncodeXMLData (buffer);
	buffer.EncodeEndElement (elemName);
    }

    /// <summary>
    /// Reparses mValue into the fields first; because the argument is mValue itself, the stored
    /// text is not rewritten.
    /// </summary>
    public virtual void EncodeXMLData (Asn1XerEncoder buffer)
    {
	ParseString (mValue);

	if (year < 0 || day <= 0 || month <= 0 || hour < 0 || minute < 0 || second < 0)
	    throw new Asn1Exception ("Invalid date format");

	StringBuilder xtime = new StringBuilder();

	// Turns e.g. 20240101123000Z into 2024-01-01T12:30:00Z. Unlike CompileString, minutes and
	// seconds are always written, and an offset always gets a colon and two minute digits.
	Asn1Time.PutInteger (xtime, 4, year); xtime.Append ('-');

	Asn1Time.PutInteger (xtime, 2, month); xtime.Append ('-');

	Asn1Time.PutInteger (xtime, 2, day); xtime.Append ('T');

	Asn1Time.PutInteger (xtime, 2, hour); xtime.Append (':');

	Asn1Time.PutInteger (xtime, 2, minute); xtime.Append (':');

	Asn1Time.PutInteger (xtime, 2, second); 

	if (secFraction.Length > 0) {
	    xtime.Append ('.');
	    xtime.Append (secFraction);
	}

	if (utcFlag)
	    xtime.Append ('Z');
	else if (diffHour != 0 || diffMin != 0) {
	    xtime.Append (diffHour > 0 ? '+' : '-');
	    Asn1Time.PutInteger (xtime, 2, System.Math.Abs(diffHour)); xtime.Append(':');
	    Asn1Time.PutInteger (xtime, 2, System.Math.Abs(diffMin));
	}

	buffer.Copy (xtime.ToString());

    }

    public override int CompareTo (Object obj)
    {
	return base.CompareTo(obj);
    }

    public virtual int Century {

	get {
	    // A year of 2024 gives 20; a negative year is rejected.
	    int century = Year;

	    if (century < 0) {
		throw new Asn1Exception ("Invalid year value: " + century);
	    }

	    return (century / 100);
	}

	set {
	    if (value < 0 || value > 99) {
		throw new Asn1Exception ("Invalid century value: " + value);
	    }

	    SafeParseString();

	    // Replaces the century and keeps the last two digits, so year 1999 with value 20 becomes
	    // 2099; CompileString then rewrites mValue.
	    year = (value * 100) + (year%100);

	    CompileString();
	}
    }

    public static readonly Asn1Tag _TAG = new Asn1Tag (TagClass.UNIVERSAL_CLASS, TagForm.PRIMITIVE, TagTypes.TAG_GENERALIZEDTIME);

};

} // namespace Com.Garlabex.Asn1.Runtime
