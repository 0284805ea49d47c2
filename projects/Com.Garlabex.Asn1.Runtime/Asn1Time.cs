using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary>
	/// Base of the ASN.1 time types (UTCTime, GeneralizedTime). The value is held as its string
	/// (mValue) and as the fields parsed from it; ParseString and CompileString convert between
	/// the two.
	/// </summary>
	[Serializable]
	public abstract class Asn1Time : Asn1CharString, IComparable
	{
		/// <summary>Days in each month of a common year; index 0 is unused.</summary>
		protected internal static readonly int[] daysInMonth = { 0, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

		protected internal int year, month, day, hour, minute, second;
		protected internal int diffHour, diffMin;
		protected internal string secFraction = "";
		protected internal bool utcFlag;
		protected internal bool derRules;
		protected internal bool parsed;
		[NonSerialized]
		protected internal StringBuilder mStringBuffer;

		protected internal Asn1Time(short typeCode, bool useDerRules) : base(typeCode)
		{
			derRules = useDerRules;
			Init();
		}

		protected internal Asn1Time(string data, short typeCode, bool useDerRules) : base(data, typeCode)
		{
			derRules = useDerRules;
			Init();
		}

		public virtual int Year
		{
			get
			{
				SafeParseString();
				return year;
			}
			set
			{
				SafeParseString();
				year = value;
				CompileString();
			}
		}

		public virtual string Fraction
		{
			get
			{
				SafeParseString();
				return secFraction;
			}
			set
			{
				SafeParseString();
				secFraction = value;
				CompileString();
			}
		}

		public abstract void ParseString(string data);

		protected internal abstract bool CompileString();

		/// <summary>Marks every field as unset.</summary>
		protected internal virtual void Init()
		{
			year = month = day = hour = -1;
			minute = second = 0;
			diffHour = diffMin = 0;
			secFraction = "";
			utcFlag = false;
			parsed = false;
		}

		public virtual void Clear()
		{
			Init();
		}

		public virtual void SetTime(DateTime time)
		{
			Clear();
			year = time.Year;
			month = time.Month;
			day = time.Day;
			hour = time.Hour;
			minute = time.Minute;
			second = time.Second;
			if (time.Millisecond != 0)
			{
				secFraction = time.Millisecond.ToString("000").TrimEnd('0');
			}
			utcFlag = true;
			CompileString();
		}

		/// <summary>Returns the fields as a DateTime, without applying the zone offset.</summary>
		public virtual DateTime GetTime()
		{
			int ms = (secFraction.Length > 0) ? Int32.Parse((secFraction + "00").Substring(0, 3)) : 0;
			return new DateTime(year, month, day, hour, minute, second, ms);
		}

		/// <summary>Orders two times by the instant they denote, with zone offsets applied.</summary>
		public virtual int CompareTo(object obj)
		{
			Asn1Time other = (Asn1Time)obj;
			SafeParseString();
			other.SafeParseString();
			return GetUtcTime().CompareTo(other.GetUtcTime());
		}

		private DateTime GetUtcTime()
		{
			return GetTime().AddMinutes(-diffMin).AddHours(-diffHour);
		}

		protected internal virtual void SafeParseString()
		{
			if (!parsed && !String.IsNullOrEmpty(mValue))
			{
				ParseString(mValue);
			}
		}

		/// <summary>Returns the character at index, or '\0' past the end of the string.</summary>
		protected internal static char CharAt(string data, int index)
		{
			return (index < data.Length) ? data[index] : '\0';
		}

		/// <summary>Parses ndigits decimal digits at idx and moves idx past them.</summary>
		protected internal static int ParseInt(string data, IntHolder idx, int ndigits)
		{
			int value = 0;
			for (int i = 0; i < ndigits; i++)
			{
				char ch = data[idx.mValue++];
				if (ch < '0' || ch > '9')
				{
					throw new FormatException();
				}
				value = value * 10 + (ch - '0');
			}
			return value;
		}

		/// <summary>Appends the last width decimal digits of value, zero-padded.</summary>
		protected internal void PutInteger(int width, int value)
		{
			PutInteger(mStringBuffer, width, value);
		}

		public static void PutInteger(StringBuilder sb, int width, int value)
		{
			string digits = value.ToString("D" + width);
			sb.Append(digits, digits.Length - width, width);
		}
	}
}
