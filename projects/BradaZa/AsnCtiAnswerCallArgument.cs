/*
 * Converts between a BER SEQUENCE holding one required UTF8String connection ID and a field, with
 * any following unknown elements kept in extElem1. Decode resets the fields through Init, requires
 * the string first and then collects the extension. Encode writes the extension, the ID and
 * optionally the SEQUENCE header, in that order. Print lists whatever is non-null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiAnswerCallArgument : Asn1Type
	{
		public Asn1UTF8String u8sConnectionID;
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// The connection ID stays null and must be set before Encode, which calls it without a
		/// null check.
		/// </summary>
		public AsnCtiAnswerCallArgument() 
		{
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}


		public AsnCtiAnswerCallArgument(Asn1UTF8String u8sConnectionID_)
		{
			this.u8sConnectionID = u8sConnectionID_;
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiAnswerCallArgument(string u8sConnectionID_)
		{
			this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			this.u8sConnectionID = null;
			this.extElem1 = null;
		}
				
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);

			IntHolder elemLen = new IntHolder();
			// Tag number 12 is the universal UTF8String. If it is not the first element, decoding
			// throws because the member is required.
			bool lenFound_0 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_0) 
			{
				this.u8sConnectionID = new Asn1UTF8String();
				this.u8sConnectionID.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		
			if (!context.Expired())
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// A second UTF8String after the ID counts as an order error, not an extension;
				// only elements with other tags are collected.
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

			// The extension is encoded before the ID because the buffer is filled from the back,
			// which leaves it after the ID on the wire.
			if (this.extElem1 != null)
            {
				totalSize += this.extElem1.Encode(buffer, false);
            }

			size = this.u8sConnectionID.Encode(buffer, true);
            totalSize += size;

			if (explicitTagging)
			{
				// The header is added after the contents, once totalSize holds their full length.
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}

			return totalSize;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName+" {");
			if (this.u8sConnectionID != null)
			{
				this.u8sConnectionID.Print(_out, "u8sConnectionID", _level+1);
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
