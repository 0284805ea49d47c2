/*
 * Implements the ASN.1 UTCTime type (universal tag 23) on top of the Asn1Time base class.
 * ParseString reads a string of the form yymmddhhmm[ss] followed by Z or a ±hhmm offset into the
 * shared year, month, day, hour, minute, second and offset fields, and sets the parsed flag.
 * CompileString goes the other way and rebuilds mValue from those fields. The Year getter parses
 * mValue lazily the first time it is read. BER encoding and decoding go through the base class
 * with _TAG, while XER output writes an ISO-style yyyy-mm-ddThh:mm:ss text.
 */
using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary> This class implements ASN.1 UTCTime type that is a restricted form of Asn1Time.</summary>
	[Serializable]
	public class Asn1UTCTime:Asn1Time
	{
		#region Constructors

		/// <summary>
		/// Each constructor passes tag number 23 and the DER flag to the base class; the string
		/// overloads also hand the initial text to the base class.
		/// </summary>
		public Asn1UTCTime():base(23, false)
		{
		}
		public Asn1UTCTime(bool useDerRules) : base(23, useDerRules)
		{
		}
		public Asn1UTCTime(System.String data):base(data, 23, false)
		{
		}
		public Asn1UTCTime(System.String data, bool useDerRules) : base(data, 23, useDerRules)
		{
		}

		#endregion

        /// <summary>
        /// Universal primitive tag 23, which the BER and stream Decode and Encode overrides pass to
        /// the base class.
        /// </summary>
        public static readonly Asn1Tag _TAG = new Asn1Tag(Asn1Tag.UNIV, PRIM, 23);

		#region Properties

		/// <summary>
		/// The getter parses mValue on first use when parsed is false. The setter maps two-digit
		/// years into a window: 50..99 become 1950..1999 and 0..49 become 2000..2049, so 7 becomes
		/// 2007. Values of 100 or more are stored unchanged, and negative values throw.
		/// </summary>
		public override int Year
		{
			get
			{
				if (!parsed)
				{
					ParseString(mValue);
				}
				return year;
			}
			set
			{
				if (value < 0)
				{
					throw new Asn1Exception("Invalid year value: " + value);
				}
				if (value < 100)
				{
					if (value >= 50)
					{
						base.Year = value + 1900;
					}
					else
					{
						base.Year = value + 2000;
					}
				}
				else
				{
					base.Year = value;
				}
			}
		}

		/// <summary>
		/// UTCTime carries no fractional seconds. The getter always returns an empty string, and
		/// the setter clears secFraction before it always throws.
		/// </summary>
		public override string Fraction
		{
			get
			{
				return "";
			}
			set
			{
				secFraction = "";
				throw new Asn1Exception("Fraction doesn't supported for Asn1UTCTime.");
			}
		}

		#endregion
		
		#region Overriden Methods
		/// <summary>
		/// Setting hour and minute to -1 marks them as unset, so CompileString returns false until
		/// real values are assigned.
		/// </summary>
		protected internal override void  Init()
		{
			base.Init();
			hour = minute = - 1;
			utcFlag = true;
		}
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			Decode(buffer, explicitTagging, implicitLength, _TAG);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			return Encode(buffer, explicitTagging, _TAG);
		}
		/// <summary>
		/// Does the same reset as Init, so a cleared value cannot compile into a string until hour
		/// and minute are set again.
		/// </summary>
		public override void  Clear()
		{
			base.Clear();
			hour = minute = - 1;
			utcFlag = true;
		}
		/// <summary>
		/// Copies the DateTime fields exactly as they are, with no time-zone conversion. It forces
		/// a zero offset and UTC, then rebuilds mValue.
		/// </summary>
		public override void  SetTime(System.DateTime time)
		{
			Clear();
			year = time.Year;
			month = time.Month;
			day = time.Day;
			hour = time.Hour;
			minute = time.Minute;
			second = time.Second;
			secFraction = "";
			
			diffHour = diffMin = 0;
			utcFlag = true;   // UTC Time
			
			CompileString();
		}

		/// <summary>
        /// Parses a UTCTime string
        /// BER/CER:
        /// ---------
		/// <code>yymmddhhmm{ss}Z</code>
		/// <code>yymmddhhmm{ss}{+/-}hhmm</code>
		/// 
		/// DER/PER:
		/// --------
		/// <code>yymmddhhmm{ss}Z</code>
        /// </summary>
        /// <param name="data">The string to parse</param>
        /// <exception cref="Asn1Exception"> if the format is not recognized</exception>
		public override void  ParseString(string data)
		{
			if (data == null)
				throw new Asn1Exception("Invalid parameter");
			
			Clear();
			
			IntHolder idx = new IntHolder(0);
			
			try
			{
				// Year, month and day are each read as two digits starting at the shared index
				// idx, which advances past each field.
				year = ParseInt(data, idx, 2);
				month = ParseInt(data, idx, 2);
				day = ParseInt(data, idx, 2);
				
				if (year < 0)
				{
					throw new Asn1Exception("Invalid year value: " + year);
				}
				// A parsed two-digit year from 50 goes to the 1900s, otherwise to the 2000s: "50"
				// gives 1950, "49" gives 2049.
				if (year < 100)
				{
					if (year >= 50)
					{
                        year += 1900;
					}
					else
					{
                        year += 2000;
					}
				}
				if (month < 1 || month > 12)
				{
					throw new Asn1Exception("Invalid month value: " + month);
				}
				// daysInMonth is indexed by month 1..12. February gains a day under the Gregorian
				// leap rule, applied to the already expanded year: "00" gives 2000, which is a
				// leap year.
				int max = daysInMonth[month];
				if (month == 2 && (year % 4) == 0)
				{
					if (year % 100 != 0 || year % 400 == 0)
					{
						max++;
					}
				}
				if (day < 1 || day > max)
				{
					throw new Asn1Exception("Invalid day value: " + day);
				}
				
				// numValues counts the time fields read. Hours and minutes throw when they are
				// missing, so the range checks below always see at least 2; only the seconds field
				// is optional.
				int numValues = 0;
				if (System.Char.IsDigit(CharAt(data, idx.mValue)))
				{
					hour = ParseInt(data, idx, 2);
					numValues++;
				}
				else
					throw new Asn1Exception("Hours expected");

				if (System.Char.IsDigit(CharAt(data, idx.mValue)))
				{
					minute = ParseInt(data, idx, 2);
					numValues++;
					if (System.Char.IsDigit(CharAt(data, idx.mValue)))
					{
						second = ParseInt(data, idx, 2);
						numValues++;
					}
				}
				else
					throw new Asn1Exception("Minutes expected");

				if (numValues >= 2)
				{
					if (hour < 0 || hour > 23)
					{
						throw new Asn1Exception("Invalid hour value: " + hour);
					}
				}
				if (numValues >= 2)
				{
					if (minute < 0 || minute > 59)
					{
						throw new Asn1Exception("Invalid minute value: " + minute);
					}
				}
				if (numValues == 3)
				{
					if (second < 0 || second > 59)
					{
						throw new Asn1Exception("Invalid second value: " + second);
					}
				}

				CharAt(data, idx.mValue);
				// A 'Z' must be the last character; anything after it throws.
				if (CharAt(data, idx.mValue) == 'Z')
				{
					idx.mValue++;   // UTC Time
					utcFlag = true;
					if (idx.mValue != data.Length)
					{
						throw new Asn1Exception("Unexpected values at the end of string");
					}
				}
				else
				{
					// Offsets are rejected when derRules is set. Otherwise a sign is followed by
					// an hhmm offset, with hours in 0..12 and minutes in 0..59, and '-' negates
					// both parts.
					if (derRules)
					{
						throw new Asn1Exception("Unexpected zone offset in DER/CER/PER time string");
					}
					utcFlag = false;
					char sign = CharAt(data, idx.mValue);
					if (sign == '-' || sign == '+')
					{
						idx.mValue++;
						if(Char.IsDigit(CharAt(data, idx.mValue)))
							diffHour = ParseInt(data, idx, 2);
						else
							throw new Asn1Exception("Invalid diffhour");
						if(Char.IsDigit(CharAt(data, idx.mValue)))
							diffMin = ParseInt(data, idx, 2);
						else
							throw new Asn1Exception("Invalid diffminute");

						if (diffHour < 0 || diffHour > 12)
						{
							throw new Asn1Exception("Invalid diffhour value: " + diffHour);
						}
						if (diffMin < 0 || diffMin > 59)
						{
							throw new Asn1Exception("Invalid diffminute value: " + diffMin);
						}
						if (sign == '-')
						{
							diffHour = - diffHour;
							diffMin = - diffMin;
						}
					}
				}
				// parsed is set only after every check passes, so a failed parse leaves the value
				// to be reparsed on the next Year read.
				parsed = true;
				
				// Recompile the string if the value was parsed from a string other than the stored one
				if (!System.Object.ReferenceEquals(data, mValue))
					CompileString();
			}
			catch (IndexOutOfRangeException)
			{
				// Exceptions from the character and number helpers are turned into Asn1Exception,
				// so callers see a single exception type.
				throw new Asn1Exception("Invalid date format");
			}
			catch (FormatException)
			{
				throw new Asn1Exception("Invalid number format");
			}
			catch (ArgumentException)
			{
				throw new Asn1Exception("Invalid date format");
			}
		}
		
		/// <summary>
		/// Starts by emptying mValue and returns false while any required field is unset. In DER or
		/// UTC mode a nonzero offset is subtracted so the digits are written as UTC: 10:30 with
		/// +0130 becomes 09:00.
		/// </summary>
		protected internal override bool CompileString()
		{
			mValue = "";
			if (year < 0 || day <= 0 || month <= 0 || hour < 0 || minute < 0)
				return false;
			if (mStringBuffer == null)
			{
				mStringBuffer = new System.Text.StringBuilder();
			}
			else
			{
				mStringBuffer.Length = 0;
			}

			if (derRules || utcFlag)
			{
				if (diffHour != 0 || diffMin != 0)
				{
					// Adjust the time according to the differential hour and minute
					System.DateTime time = GetTime();
					time = time.AddMinutes(-diffMin);
					time = time.AddHours(-diffHour);
					PutInteger(2, time.Year);
					PutInteger(2, time.Month);
					PutInteger(2, time.Day);
					PutInteger(2, time.Hour);
					PutInteger(2, time.Minute);
				}
				else
				{
					PutInteger(2, year);
					PutInteger(2, month);
					PutInteger(2, day);
					PutInteger(2, hour);
					PutInteger(2, minute);
				}
			}
			else
			{
				PutInteger(2, year);
				PutInteger(2, month);
				PutInteger(2, day);
				PutInteger(2, hour);
				PutInteger(2, minute);
			}
			// Seconds are always appended, so an input that had no seconds is recompiled with
			// them.
			PutInteger(2, second);

			// DER or UTC mode ends the string with Z. Otherwise a nonzero offset is written as a
			// sign chosen from diffHour followed by hhmm, and a zero non-UTC offset gets no suffix
			// at all.
			if (derRules || utcFlag)
			{
				mStringBuffer.Append('Z');      // UTC Time NOT Local Time
			}
			else if (diffHour != 0 || diffMin != 0)
			{
				mStringBuffer.Append(diffHour > 0 ? '+' : '-');
				PutInteger(2, System.Math.Abs(diffHour));
				PutInteger(2, System.Math.Abs(diffMin));
			}
			
			mValue = mStringBuffer.ToString();
			return true;
		}
		#endregion

		/// <summary>
		/// Streaming BER encoding through the base class, using the UTCTime tag.
		/// </summary>
		public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
		{
			base.Encode(outs, explicitTagging, _TAG);
		}

		/// <summary>
		/// Wraps the XML body from EncodeXMLData in a start and end element.
		/// </summary>
		public override void Encode(Com.Garlabex.Asn1.Runtime.Asn1XerEncoder buffer, System.String elemName, System.String attribute)
		{
			buffer.EncodeStartElement(elemName, attribute);
			EncodeXMLData(buffer);
			buffer.EncodeEndElement(elemName);
		}
		
		/// <summary>
        /// Encodes the data as XML
		/// </summary>
		/// <param name="buffer">The set of bytes to encode into</param>
		public virtual void  EncodeXMLData(Asn1XerEncoder buffer)
		{
			// Parse string to insure valid date
			ParseString(mValue);

			// ParseString has just refreshed the fields from mValue. All fields, including
			// seconds, must be set before the XML text is built.
			if (year < 0 || day <= 0 || month <= 0 || hour < 0 || minute < 0 || second < 0)
				throw new Asn1Exception("Invalid date format");

			// Compile the date string
			StringBuilder strBuffer = new StringBuilder();
			// The XML form writes a four-digit year with separators, for example
			// 2049-01-31T10:30:00Z, and an offset as ±hh:mm.
			PutInteger(strBuffer, 4, year);
			strBuffer.Append('-');
			PutInteger(strBuffer, 2, month);
			strBuffer.Append('-');
			PutInteger(strBuffer, 2, day);
			strBuffer.Append('T');
			PutInteger(strBuffer, 2, hour);
			strBuffer.Append(':');
			PutInteger(strBuffer, 2, minute);
			strBuffer.Append(':');
			PutInteger(strBuffer, 2, second);
			if (utcFlag)
			{
				strBuffer.Append('Z');      // UTC Time NOT Local Time
			}
			else if (diffHour != 0 || diffMin != 0)
			{
				strBuffer.Append(diffHour > 0 ? '+' : '-');
				PutInteger(strBuffer, 2, System.Math.Abs(diffHour));
				strBuffer.Append(':');
				PutInteger(strBuffer, 2, System.Math.Abs(diffMin));
			}
			buffer.Copy(strBuffer.ToString());
        }

		/// <summary>
		/// Ordering is left entirely to the base class.
		/// </summary>
		public override int CompareTo(System.Object obj)
		{
			return base.CompareTo(obj);
		}
	}
}
