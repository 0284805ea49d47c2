/*
 * Wraps a required list of server status entries, plus any unknown trailing components, as a BER
 * SEQUENCE that can be decoded, encoded and printed. Decode hands the list's content to
 * AsnMCUServerStatusList, which in turn decodes each AsnMCUServerStatus; Encode calls down the
 * same chain.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;

	public class AsnMCUServerStatusArgument : Asn1Type
	{
		public AsnMCUServerStatusList listServers;

		public Asn1OpenExt extElem1;

		public AsnMCUServerStatusArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatusArgument(AsnMCUServerStatusList listServers_) : base()
		{
			this.listServers = listServers_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init()
		{
			this.listServers = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			// Tag 16 constructed is the universal SEQUENCE tag carried by the nested list; the
			// list is decoded with explicitTagging true, so it matches that tag itself.
			if (_context.MatchElemTag(UNIVERSAL, CONSTRUCTED, 16, lenHolder, false))
			{
				listServers = new AsnMCUServerStatusList();
				listServers.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Only a second SEQUENCE is treated as an ordering error; any other leftover tag is
			// gathered into extElem1.
			if (_context.Expired() == false)
			{
				Asn1Tag _nextTag = buffer.PeekTag();
				if (_nextTag.Equals(UNIVERSAL, CONSTRUCTED, 16))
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

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = 0;
			int _totalLen;

			if (extElem1 != null)
			{
				_totalLen = extElem1.Encode(buffer, false);
				_valueLen += _totalLen;
			}

			// listServers is used without a null check, so it must be set before Encode.
			_totalLen = listServers.Encode(buffer, true);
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
			if (listServers != null)
				listServers.Print(_out, "listServers", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
