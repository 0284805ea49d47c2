/*
 * Converts between a BER SEQUENCE holding a single required BOOLEAN and the bSuccess field, with
 * trailing unknown elements kept in extElem1. Decode resets the fields, requires the BOOLEAN first
 * and then collects any extension. Encode writes the extension, the flag and optionally the
 * SEQUENCE header. Print skips null members.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiAnswerCallResult : Asn1Type
	{
		public Asn1Boolean bSuccess;
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// bSuccess stays null here and must be set before Encode, which calls it without a null
		/// check.
		/// </summary>
		public AsnCtiAnswerCallResult() 
		{
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}


		public AsnCtiAnswerCallResult(Asn1Boolean bSuccess_)
		{
			this.bSuccess = bSuccess_;
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiAnswerCallResult(bool bSuccess_)
		{
			this.bSuccess = new Asn1Boolean(bSuccess_);
			this.SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public void Init()
		{
			this.bSuccess = null;
			this.extElem1 = null;
		}
				
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);

			IntHolder elemLen = new IntHolder();
			// The arguments (0, 0, 1) are the universal primitive BOOLEAN tag. A missing flag
			// throws instead of defaulting to false.
			bool lenFound_0 = context.MatchElemTag(0, 0, 1, elemLen, false);
			if (lenFound_0) 
			{
				this.bSuccess = new Asn1Boolean();
				this.bSuccess.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		
			if (!context.Expired())
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// Another BOOLEAN after the flag is reported as an order error, not kept as an
				// extension.
				if (peekTag.Equals(0, 0, 1)) 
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
		
			// When the explicit tag produced the -9999 length, the end-of-contents tag is consumed
			// here.
			if (explicitTagging && implicitLength_ == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int size = 0;
            int totalSize = 0;

			// Encoding back to front, the extension goes in first so that it follows the flag in
			// the output.
			if (this.extElem1 != null)
            {
				totalSize += this.extElem1.Encode(buffer, false);
            }

			size = this.bSuccess.Encode(buffer, true);
            totalSize += size;

			if (explicitTagging)
			{
				// The header length covers the flag plus any extension bytes already counted in
				// totalSize.
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}

			return totalSize;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName+" {");
			if (this.bSuccess != null)
			{
				this.bSuccess.Print(_out, "bSuccess", _level+1);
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
