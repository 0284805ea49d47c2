/*
 * Encodes a SEQUENCE whose single required component is an ASN.1 NULL, with any unknown trailing
 * elements carried as open extensions. Unlike the token types, it passes the _rtkey of
 * _UC_Server_Access_Protocol_MainValues to SetKey.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnKeepAliveArgument : Asn1Type
	{
		/// <summary>
		/// The constructor leaves dummy null, so dummy must be assigned, for example a new
		/// Asn1Null, before Encode, which dereferences it.
		/// </summary>
		public AsnKeepAliveArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			dummy = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			var num = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			var asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			var intHolder = new IntHolder();
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 5, intHolder, false))
			{
				dummy = new Asn1Null();
				dummy.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!asn1BerDecodeContext.Expired())
			{
				var asn1Tag = buffer.PeekTag();
				// A second NULL after the first is out of order, not an extension.
				if (asn1Tag.Equals(0, 0, 5))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			if (explicitTagging && num == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			var num = 0;
			if (extElem1 != null)
			{
				var num2 = extElem1.Encode(buffer, false);
				num += num2;
			}
			// With no extensions, the result is the NULL element alone plus the optional SEQUENCE
			// header around it.
			var num3 = dummy.Encode(buffer, true);
			num += num3;
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (dummy != null)
			{
				dummy.Print(_out, "dummy", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1Null dummy;

		public Asn1OpenExt extElem1;
	}
}
