/*
 * Carries a meeting entry as an ASN.1 SEQUENCE of four required fields followed by six optional
 * integers under context tags [0] to [5], and converts it to and from BER. The required fields are
 * a UTF8String title, two values matched under the universal REAL tag and a reminder INTEGER.
 * Decode clears all fields, demands the required four in order and takes each optional one only
 * when its tag comes next. Encode writes in reverse and skips optional fields that are null. A
 * second class names the codes 0 to 5 for printing.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	public class AsnMeetingEntry : Asn1Type
	{
		public AsnMeetingEntry() { SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey); }
		/// <summary>
		/// Stores the objects as given. Any of the last six may be null to leave that field out of
		/// the encoding.
		/// </summary>
		public AsnMeetingEntry(Asn1UTF8String u8sTitle_, AsnSystemTime utcBegin_, AsnSystemTime utcEnd_, Asn1Integer ireminder_, Asn1Integer repeatpattern_, Asn1Integer irepeatevery_, Asn1Integer iweeklydays_, Asn1Integer imonthlyday_, Asn1Integer imonthlyweekdayinmonth_, Asn1Integer imonthlyweekday_)
		{
			this.u8sTitle = u8sTitle_;
			this.utcBegin = utcBegin_;
			this.utcEnd = utcEnd_;
			this.ireminder = ireminder_;
			this.repeatpattern = repeatpattern_;
			this.irepeatevery = irepeatevery_;
			this.iweeklydays = iweeklydays_;
			this.imonthlyday = imonthlyday_;
			this.imonthlyweekdayinmonth = imonthlyweekdayinmonth_;
			this.imonthlyweekday = imonthlyweekday_;
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}
		/// <summary>
		/// Sets only the four required fields. The six optional fields stay null, so Encode writes
		/// no context-tagged elements.
		/// </summary>
		public AsnMeetingEntry(Asn1UTF8String u8sTitle_, AsnSystemTime utcBegin_, AsnSystemTime utcEnd_, Asn1Integer ireminder_)
		{
			this.u8sTitle = u8sTitle_;
			this.utcBegin = utcBegin_;
			this.utcEnd = utcEnd_;
			this.ireminder = ireminder_;
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values. The two doubles become AsnSystemTime objects, and every optional
		/// value is created, so all ten fields are encoded.
		/// </summary>
		public AsnMeetingEntry(string u8sTitle_, double utcBegin_, double utcEnd_, long ireminder_, long repeatpattern_, long irepeatevery_, long iweeklydays_, long imonthlyday_, long imonthlyweekdayinmonth_, long imonthlyweekday_)
		{
			this.u8sTitle = new Asn1UTF8String(u8sTitle_);
			this.utcBegin = new AsnSystemTime(utcBegin_);
			this.utcEnd = new AsnSystemTime(utcEnd_);
			this.ireminder = new Asn1Integer(ireminder_);
			this.repeatpattern = new Asn1Integer(repeatpattern_);
			this.irepeatevery = new Asn1Integer(irepeatevery_);
			this.iweeklydays = new Asn1Integer(iweeklydays_);
			this.imonthlyday = new Asn1Integer(imonthlyday_);
			this.imonthlyweekdayinmonth = new Asn1Integer(imonthlyweekdayinmonth_);
			this.imonthlyweekday = new Asn1Integer(imonthlyweekday_);
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// Like the four-object constructor, but built from plain values; the six optional fields
		/// stay null.
		/// </summary>
		public AsnMeetingEntry(string u8sTitle_, double utcBegin_, double utcEnd_, long ireminder_)
		{
			this.u8sTitle = new Asn1UTF8String(u8sTitle_);
			this.utcBegin = new AsnSystemTime(utcBegin_);
			this.utcEnd = new AsnSystemTime(utcEnd_);
			this.ireminder = new Asn1Integer(ireminder_);
			SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		/// <summary>
		/// Clearing matters most for the optional fields: a reused instance would otherwise keep
		/// values that the new input does not contain.
		/// </summary>
		public void Init()
		{
			u8sTitle = null;
			utcBegin = null;
			utcEnd = null;
			ireminder = null;
			repeatpattern = null;
			irepeatevery = null;
			iweeklydays = null;
			imonthlyday = null;
			imonthlyweekdayinmonth = null;
			imonthlyweekday = null;
		}

		/* decode */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE header is read here. Otherwise implicitLength is
			// the content length the caller found.
			int totalBytes = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalBytes);
			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sTitle = new Asn1UTF8String();
				u8sTitle.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Both time fields must carry universal tag 9, the begin value first and the end value
			// second.
			if (context.MatchElemTag(0, 0, 9, lenHolder, false))
			{
				utcBegin = new AsnSystemTime();
				utcBegin.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 9, lenHolder, false))
			{
				utcEnd = new AsnSystemTime();
				utcEnd.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				ireminder = new Asn1Integer();
				ireminder.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Optional fields carry context-specific tags (class 128) numbered 0 to 5 in place of
			// the INTEGER tag. The inner decode is therefore told not to expect its own tag and is
			// given the length found by the match. A non-matching tag leaves the field null.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true))
			{
				repeatpattern = new Asn1Integer();
				repeatpattern.Decode(buffer, false, lenHolder.mValue);
			}

			// Each check runs once, in ascending tag order. An entry holding only [1] and [3] sets
			// irepeatevery and imonthlyday and leaves the other four null.
			if (context.MatchElemTag(128, 0, 1, lenHolder, true))
			{
				irepeatevery = new Asn1Integer();
				irepeatevery.Decode(buffer, false, lenHolder.mValue);
				}

			if (context.MatchElemTag(128, 0, 2, lenHolder, true))
			{
				iweeklydays = new Asn1Integer();
				iweeklydays.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 3, lenHolder, true))
			{
				imonthlyday = new Asn1Integer();
				imonthlyday.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 4, lenHolder, true))
			{
				imonthlyweekdayinmonth = new Asn1Integer();
				imonthlyweekdayinmonth.Decode(buffer, false, lenHolder.mValue);
			}

			if (context.MatchElemTag(128, 0, 5, lenHolder, true))
			{
				imonthlyweekday = new Asn1Integer();
				imonthlyweekday.Decode(buffer, false, lenHolder.mValue);
			}
			// When MatchTag returned -9999 under explicit tagging, the trailing end-of-contents
			// tag is consumed here, so the buffer stops after this sequence.
			if (explicitTagging && totalBytes == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/* encode */
		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			// Writing begins with the highest optional tag and ends with the title, the reverse of
			// decode order, since each element is placed in front of those already written.
			Int32 encodedLength = 0, elemLength;
			if (imonthlyweekday != null)
			{
				// The value is encoded without its own tag and then given context tag [5] (0x80 is
				// the context-specific class, primitive form), mirroring what Decode expects. A
				// value of 3 adds one content byte plus two header bytes, 3 in all, to the total.
				elemLength = ( ((Asn1Type) imonthlyweekday) ).Encode(buffer, false);
				encodedLength += elemLength;
				encodedLength += buffer.EncodeTagAndLength((Int16) 0x80, (Int16) 0x0, (Int16) 0x05, elemLength);
			}
			if (imonthlyweekdayinmonth != null)
			{
				elemLength = ( ((Asn1Type) imonthlyweekdayinmonth) ).Encode(buffer, false);
				encodedLength += elemLength;
				encodedLength += buffer.EncodeTagAndLength((Int16) 0x80, (Int16) 0x0, (Int16) 0x04, elemLength);
			}
			if (imonthlyday != null)
			{
				elemLength = ( ((Asn1Type) imonthlyday) ).Encode(buffer, false);
				encodedLength += elemLength;
				encodedLength += buffer.EncodeTagAndLength((Int16) 0x80, (Int16) 0x0, (Int16) 0x03, elemLength);
			}
			if (iweeklydays != null)
			{
				elemLength = ( ((Asn1Type) iweeklydays) ).Encode(buffer, false);
				encodedLength += elemLength;
				encodedLength += buffer.EncodeTagAndLength((Int16) 0x80, (Int16) 0x0, (Int16) 0x02, elemLength);
			}
			if (irepeatevery != null)
			{
				elemLength = ( ((Asn1Type) irepeatevery) ).Encode(buffer, false);
				encodedLength += elemLength;
				encodedLength += buffer.EncodeTagAndLength((Int16) 0x80, (Int16) 0x0, (Int16) 0x01, elemLength);
			}
			if (repeatpattern != null)
			{
				elemLength = ( ((Asn1Type) repeatpattern) ).Encode(buffer, false);
				encodedLength += elemLength;
				// Tag number 0 here pairs with the first optional check in Decode.
				encodedLength += buffer.EncodeTagAndLength((Int16) 0x80, (Int16) 0x0, (Int16) 0x0, elemLength);
			}

			// The four required fields have no null check and must be set. Each is written with
			// its own universal tag.
			elemLength = ireminder.Encode(buffer, true);
			encodedLength += elemLength;

			elemLength = ( ((Asn1Type) utcEnd) ).Encode(buffer, true);
			encodedLength += elemLength;

			elemLength = ( ((Asn1Type) utcBegin) ).Encode(buffer, true);
			encodedLength += elemLength;

			elemLength = u8sTitle.Encode(buffer, true);
			encodedLength += elemLength;

			// Up to here the total is content only; the SEQUENCE tag and length are added in front
			// only under explicit tagging.
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

			return encodedLength;
		} // encode

		/* print to console */
		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null fields are skipped, so an entry without recurrence data prints only its
			// required lines, one level deeper than the braces.
			if (u8sTitle != null)
				u8sTitle.Print(_out, "u8sTitle", _level+1);

			if (utcBegin != null)
				utcBegin.Print(_out, "utcBegin", _level+1);

			if (utcEnd != null)
				utcEnd.Print(_out, "utcEnd", _level+1);

			if (ireminder != null)
				ireminder.Print(_out, "ireminder", _level+1);

			if (repeatpattern != null)
				repeatpattern.Print(_out, "repeatpattern", _level+1);

			if (irepeatevery != null)
				irepeatevery.Print(_out, "irepeatevery", _level+1);

			if (iweeklydays != null)
				iweeklydays.Print(_out, "iweeklydays", _level+1);

			if (imonthlyday != null)
				imonthlyday.Print(_out, "imonthlyday", _level+1);

			if (imonthlyweekdayinmonth != null)
				imonthlyweekdayinmonth.Print(_out, "imonthlyweekdayinmonth", _level+1);

			if (imonthlyweekday != null)
				imonthlyweekday.Print(_out, "imonthlyweekday", _level+1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

        #region members
		public Asn1UTF8String u8sTitle;
		public AsnSystemTime utcBegin;
		public AsnSystemTime utcEnd;
		public Asn1Integer ireminder;
		/// <summary>
		/// From repeatpattern on, every field is optional, and null means absent both in Encode and
		/// in Print.
		/// </summary>
		public Asn1Integer repeatpattern;
		public Asn1Integer irepeatevery;
		public Asn1Integer iweeklydays;
		public Asn1Integer imonthlyday;
		public Asn1Integer imonthlyweekdayinmonth;
		public Asn1Integer imonthlyweekday;
		#endregion
    }
	// Class base for an enumerated type
	public class AsnMeetingRepeatPattern: Asn1Enumerated
	{
		#region constants
		/// <summary>
		/// These are the codes ToString names; any other value, such as 6, prints as UNDEFINED.
		/// </summary>
		public const int norepeat = 0;
		public const int daily = 1;
		public const int daily_workingdays = 2;
		public const int weekly = 3;
		public const int monthly_day = 4;
		public const int monthly_weekday = 5;
		#endregion

		#region constructor
			public AsnMeetingRepeatPattern() { SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey); }
			public AsnMeetingRepeatPattern(int value_) : base(value_) { SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey); }
		#endregion

		#region methods
		/// <summary>
		/// This override adds no checks of its own to the base decode.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			// Content is encoded without a tag first. The ENUMERATED tag is prepended only when
			// explicitTagging is true, so a caller using its own tag passes false.
			Int32 encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);

			return encodedLength;
		}

		public override string ToString()
		{
			switch(mValue) 
			{
				case 0:					return "norepeat";
				case 1:					return "daily";
				case 2:					return "daily_workingdays";
				case 3:					return "weekly";
				case 4:					return "monthly_day";
				case 5:					return "monthly_weekday";
				default:		return "UNDEFINED";
			}
		}
		/// <summary>
		/// Writes one line at the given indent, for example "pattern = weekly" for value 3.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
		#endregion
    }
}
