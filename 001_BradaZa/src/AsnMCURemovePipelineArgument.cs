/*
 * Converts the argument of a pipeline removal request to and from BER and prints it. The argument
 * holds a required UTF-8 pipeline ID, an optional element ID under context tag [1], and any
 * unknown trailing components in extElem1. Decode clears the fields with Init, reads the
 * components in order and collects any leftovers. Encode writes them last to first and then the
 * SEQUENCE header.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;

	public class AsnMCURemovePipelineArgument : Asn1Type
	{
		public Asn1UTF8String pipelineID;
		public Asn1UTF8String elementID;

		/// <summary>
		/// Unknown components found after the known ones during Decode, kept so Encode can write
		/// them back; null when there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMCURemovePipelineArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_) : base()
		{
			this.pipelineID = pipelineID_;
			this.elementID = elementID_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument(Asn1UTF8String pipelineID_) : base()
		{
			this.pipelineID = pipelineID_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument(System.String pipelineID_, System.String elementID_) : base()
		{
			this.pipelineID = new Asn1UTF8String(pipelineID_);
			this.elementID = new Asn1UTF8String(elementID_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCURemovePipelineArgument(System.String pipelineID_) : base()
		{
			this.pipelineID = new Asn1UTF8String(pipelineID_);
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		/// <summary>
		/// Clears every field so a reused object keeps nothing from an earlier decode; Decode calls
		/// it before reading.
		/// </summary>
		public void Init()
		{
			this.pipelineID = null;
			this.elementID = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			// Tag 12 is the universal UTF8String tag; pipelineID is required, so its absence
			// throws.
			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 12, lenHolder, false))
			{
				pipelineID = new Asn1UTF8String();
				pipelineID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// elementID is implicitly tagged [1]: the context tag replaces the UTF8String tag, so
			// it is decoded with explicitTagging false using the length already read.
			if (_context.MatchElemTag(CONTEXT_SPECIFIC, PRIMITIVE, 1, lenHolder, true))
			{
				elementID = new Asn1UTF8String();
				elementID.Decode(buffer, false, lenHolder.mValue);
			}

			// A leftover UTF8String or [1] tag here means a known field came again or out of
			// place, which is rejected; any other tag starts extension data.
			if (_context.Expired() == false)
			{
				Asn1Tag _nextTag = buffer.PeekTag();
				if (_nextTag.Equals(UNIVERSAL, PRIMITIVE, 12) || _nextTag.Equals(CONTEXT_SPECIFIC, PRIMITIVE, 1))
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

			// When MatchTag returned -9999, an EOC tag closes the content and is read here so the
			// buffer ends past this value.
			if ((explicitTagging) && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = 0;
			int _totalLen;

			// Fields are written last to first and the SEQUENCE header after them, since the
			// header needs the summed content length.
			if (extElem1 != null)
			{
				_totalLen = extElem1.Encode(buffer, false);
				_valueLen += _totalLen;
			}

			if (elementID != null)
			{
				_totalLen = elementID.Encode(buffer, false);
				_valueLen += _totalLen;
				_valueLen += buffer.EncodeTagAndLength(CONTEXT_SPECIFIC, PRIMITIVE, 1, _totalLen);
			}

			// pipelineID is used without a null check, so it must be set before encoding.
			_totalLen = pipelineID.Encode(buffer, true);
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
			if (pipelineID != null)
				pipelineID.Print(_out, "pipelineID", _level + 1);
			if (elementID != null)
				elementID.Print(_out, "elementID", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
