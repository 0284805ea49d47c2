/*
 * Converts one server's status, made of three required UTF-8 strings (URL, type, version), to and
 * from BER. Any unknown trailing components are kept in extElem1. Decode clears the fields, reads
 * the three strings in order, throwing when one is missing, and collects any remainder. Encode
 * writes the extension, version, type and URL, then the SEQUENCE header. Print writes the set
 * fields as an indented block, and AsnMCUServerStatusList holds these objects as its elements.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;

	public class AsnMCUServerStatus : Asn1Type
	{
		public Asn1UTF8String u8sURL;

		public Asn1UTF8String u8sType;

		public Asn1UTF8String u8sVersion;

		public Asn1OpenExt extElem1;

		public AsnMCUServerStatus() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatus(Asn1UTF8String u8sURL_, Asn1UTF8String u8sType_, Asn1UTF8String u8sVersion_) : base()
		{
			this.u8sURL = u8sURL_;
			this.u8sType = u8sType_;
			this.u8sVersion = u8sVersion_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatus(System.String u8sURL_, System.String u8sType_, System.String u8sVersion_) : base()
		{
			this.u8sURL = new Asn1UTF8String(u8sURL_);
			this.u8sType = new Asn1UTF8String(u8sType_);
			this.u8sVersion = new Asn1UTF8String(u8sVersion_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init()
		{
			this.u8sURL = null;
			this.u8sType = null;
			this.u8sVersion = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			// All three fields share UTF8String tag 12, so only position tells them apart: the
			// first string read is always the URL, the second the type, the third the version.
			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 12, lenHolder, false))
			{
				u8sURL = new Asn1UTF8String();
				u8sURL.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 12, lenHolder, false))
			{
				u8sType = new Asn1UTF8String();
				u8sType.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 12, lenHolder, false))
			{
				u8sVersion = new Asn1UTF8String();
				u8sVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// A fourth UTF8String after the version counts as an ordering error rather than
			// extension data; any other tag starts the extension part, read until the content is
			// used up.
			if (_context.Expired() == false)
			{
				Asn1Tag _nextTag = buffer.PeekTag();
				if (_nextTag.Equals(UNIVERSAL, PRIMITIVE, 12))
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

			if ((explicitTagging) && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// All three strings are encoded without null checks, so each must be set first; an object
		/// built with the empty constructor and never filled cannot be encoded.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = 0;
			int _totalLen;

			if (extElem1 != null)
			{
				_totalLen = extElem1.Encode(buffer, false);
				_valueLen += _totalLen;
			}

			// Written in reverse of decode order so the buffer holds URL, type, version, with the
			// header added last once the summed length is known.
			_totalLen = u8sVersion.Encode(buffer, true);
			_valueLen += _totalLen;

			_totalLen = u8sType.Encode(buffer, true);
			_valueLen += _totalLen;

			_totalLen = u8sURL.Encode(buffer, true);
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
			if (u8sURL != null)
				u8sURL.Print(_out, "u8sURL", _level + 1);
			if (u8sType != null)
				u8sType.Print(_out, "u8sType", _level + 1);
			if (u8sVersion != null)
				u8sVersion.Print(_out, "u8sVersion", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
