/*
 * Converts between a BER SEQUENCE of two required UTF8Strings, a key and a value, and fields, with
 * any following unknown elements kept in extElem1. Both members share the UTF8String tag, so only
 * their position tells them apart: the first string is the key and the second is the value. Decode
 * resets the fields, reads both strings in order and collects any extension. Encode writes them in
 * reverse before adding the optional SEQUENCE header. Print shows the non-null parts.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiCallData : Asn1Type
	{
		/// <summary>
		/// Declared before value_ because Decode takes the first UTF8String as the key; swapping
		/// the order here, in Decode or in Encode alone would swap key and value on the wire.
		/// </summary>
		public Asn1UTF8String key;
		public Asn1UTF8String value_;
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Key and value start out null and must both be set before Encode, which dereferences them
		/// without checks.
		/// </summary>
		public AsnCtiCallData() 
		{
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}


		public AsnCtiCallData(Asn1UTF8String key_, Asn1UTF8String value__)
		{
			this.key = key_;
			this.value_ = value__;
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiCallData(string key_, string value__)
		{
			this.key = new Asn1UTF8String(key_);
			this.value_ = new Asn1UTF8String(value__);
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			this.key = null;
			this.value_ = null;
			this.extElem1 = null;
		}
				
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);

			IntHolder elemLen = new IntHolder();
			// Tag number 12 is the universal UTF8String. A sequence holding one string or none
			// throws at the first missing member.
			bool lenFound_0 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_0) 
			{
				this.key = new Asn1UTF8String();
				this.key.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_1 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_1) 
			{
				this.value_ = new Asn1UTF8String();
				this.value_.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		
			if (!context.Expired())
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// A third UTF8String is reported as an order error rather than being absorbed as
				// an extension.
				if (peekTag.Equals(0, 0, 12)) 
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
		
			// When the explicit tag produced the -9999 length, the closing end-of-contents tag is
			// consumed here.
			if (explicitTagging && implicitLength_ == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int size = 0;
            int totalSize = 0;

			if (this.extElem1 != null)
            {
				totalSize += this.extElem1.Encode(buffer, false);
            }

			// Value is encoded before key because the buffer is filled from the back, which places
			// the key first in the output as Decode expects.
			size = this.value_.Encode(buffer, true);
            totalSize += size;


			size = this.key.Encode(buffer, true);
            totalSize += size;

			if (explicitTagging)
			{
				// The header is written once totalSize holds the full content length, including
				// any extension.
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}

			return totalSize;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName+" {");
			if (this.key != null)
			{
				this.key.Print(_out, "key", _level+1);
			}
			if (this.value_ != null)
			{
				this.value_.Print(_out, "value_", _level+1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
