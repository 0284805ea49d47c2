/*
 * Carries a log setting as a BER SEQUENCE of three required components: a UTF-8 log level, a list
 * of UTF-8 log levels and the integer iRestartImmediately. Any unknown trailing components are
 * kept in extElem1. Decode clears the fields, reads the three in order and throws on any missing
 * one, then gathers the remainder. Encode writes them in reverse with the SEQUENCE header last,
 * and Print writes an indented block of the set fields.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;

	public class AsnMediaServerLogFile : Asn1Type
	{
		public Asn1UTF8String u8sLogLevel;
		/// <summary>
		/// A nested SEQUENCE of UTF-8 strings, decoded by UTF8StringList under the universal
		/// SEQUENCE tag.
		/// </summary>
		public UTF8StringList u8slistLogLevel;
		public Asn1Integer iRestartImmediately;

		public Asn1OpenExt extElem1;

		public AsnMediaServerLogFile() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMediaServerLogFile(Asn1UTF8String u8sLogLevel_, UTF8StringList u8slistLogLevel_, Asn1Integer iRestartImmediately_) : base()
		{
			this.u8sLogLevel = u8sLogLevel_;
			this.u8slistLogLevel = u8slistLogLevel_;
			this.iRestartImmediately = iRestartImmediately_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps the string and the 64-bit number in their ASN.1 types; the list is stored as
		/// passed.
		/// </summary>
		public AsnMediaServerLogFile(System.String u8sLogLevel_, UTF8StringList u8slistLogLevel_, System.Int64 iRestartImmediately_) : base()
		{
			this.u8sLogLevel = new Asn1UTF8String(u8sLogLevel_);
			this.u8slistLogLevel = u8slistLogLevel_;
			this.iRestartImmediately = new Asn1Integer(iRestartImmediately_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears every field, including extElem1, so a decode into a reused object leaves nothing
		/// from before.
		/// </summary>
		public void Init()
		{
			this.u8sLogLevel = null;
			this.u8slistLogLevel = null;
			this.iRestartImmediately = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 12, lenHolder, false))
			{
				u8sLogLevel = new Asn1UTF8String();
				u8sLogLevel.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_context.MatchElemTag(UNIVERSAL, CONSTRUCTED, 16, lenHolder, false))
			{
				u8slistLogLevel = new UTF8StringList();
				u8slistLogLevel.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Tag 2 is the universal INTEGER tag; like the two fields before it,
			// iRestartImmediately is required.
			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 2, lenHolder, false))
			{
				iRestartImmediately = new Asn1Integer();
				iRestartImmediately.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_context.Expired() == false)
			{
				Asn1Tag _nextTag = buffer.PeekTag();
				// Each of the three root tags is refused after the known fields, so a repeated or
				// misplaced root field raises an ordering error instead of being kept as extension
				// data.
				if (_nextTag.Equals(UNIVERSAL, PRIMITIVE, 12) || _nextTag.Equals(UNIVERSAL, CONSTRUCTED, 16) || _nextTag.Equals(UNIVERSAL, PRIMITIVE, 2))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null; // empty extension

			// For the -9999 length from MatchTag, the closing EOC tag is read so the buffer is
			// left after this value.
			if ((explicitTagging) && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = 0;
			int _totalLen;

			if (extElem1 != null)
			{
				_totalLen = extElem1.Encode(buffer, false);
				_valueLen += _totalLen;
			}

			// The integer is written first and the single log level last, the reverse of decode
			// order; all three fields must be non-null here.
			_totalLen = iRestartImmediately.Encode(buffer, true);
			_valueLen += _totalLen;

			_totalLen = u8slistLogLevel.Encode(buffer, true);
			_valueLen += _totalLen;

			_totalLen = u8sLogLevel.Encode(buffer, true);
			_valueLen += _totalLen;

			if (explicitTagging)
			{
				_valueLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _valueLen);
			}
			return _valueLen;
		}

		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");
			if (u8sLogLevel != null)
				u8sLogLevel.Print(_out, "u8sLogLevel", _level + 1);
			if (u8slistLogLevel != null)
				u8slistLogLevel.Print(_out, "u8slistLogLevel", _level + 1);
			if (iRestartImmediately != null)
				iRestartImmediately.Print(_out, "iRestartImmediately", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
