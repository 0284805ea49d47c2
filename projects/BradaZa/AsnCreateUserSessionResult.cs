/*
 * Converts between a BER SEQUENCE and a session ID string plus a nested
 * AsnNegotiateServerConnectionResult, both required and in that order, and keeps any later unknown
 * elements in extElem1. Decode resets the fields through Init and matches each tag in turn. Encode
 * writes the extension, the nested result and then the ID, followed by the optional SEQUENCE
 * header. Print shows only the non-null parts.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCreateUserSessionResult : Asn1Type
	{
		public Asn1UTF8String u8sSessionID;
		public AsnNegotiateServerConnectionResult negotiateresult;
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Both required members start out null and must be set before Encode, which calls them
		/// without a null check.
		/// </summary>
		public AsnCreateUserSessionResult() 
		{
			this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}


		public AsnCreateUserSessionResult(Asn1UTF8String u8sSessionID_, AsnNegotiateServerConnectionResult negotiateresult_)
		{
			this.u8sSessionID = u8sSessionID_;
			this.negotiateresult = negotiateresult_;
			this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnCreateUserSessionResult(string u8sSessionID_, AsnNegotiateServerConnectionResult negotiateresult_)
		{
			this.u8sSessionID = new Asn1UTF8String(u8sSessionID_);
			this.negotiateresult = negotiateresult_;
			this.SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public void Init()
		{
			this.u8sSessionID = null;
			this.negotiateresult = null;
			this.extElem1 = null;
		}
				
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Decode clears earlier values here, so after a failed decode any member not yet
			// reached is null.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);

			IntHolder elemLen = new IntHolder();
			bool lenFound_0 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_0) 
			{
				this.u8sSessionID = new Asn1UTF8String();
				this.u8sSessionID.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// The arguments (0, 32, 16) are the universal constructed SEQUENCE tag. The nested
			// result is decoded with explicitTagging true and the length just matched.
			bool lenFound_1 = context.MatchElemTag(0, 32, 16, elemLen, false);
			if (lenFound_1) 
			{
				this.negotiateresult = new AsnNegotiateServerConnectionResult();
				this.negotiateresult.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		
			if (!context.Expired())
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// A string or SEQUENCE tag after both members means a known member appears again
				// or out of order, so it raises an order error instead of being taken as an
				// extension.
				if (peekTag.Equals(0, 0, 12) || peekTag.Equals(0, 32, 16)) 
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

			// Passing true makes the nested result write its own SEQUENCE header, which is the
			// form Decode matches.
			size = this.negotiateresult.Encode(buffer, true);
            totalSize += size;


			// The session ID is encoded after the nested result because the buffer is filled from
			// the back, and this puts it first on the wire.
			size = this.u8sSessionID.Encode(buffer, true);
            totalSize += size;

			if (explicitTagging)
			{
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}

			return totalSize;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName+" {");
			if (this.u8sSessionID != null)
			{
				this.u8sSessionID.Print(_out, "u8sSessionID", _level+1);
			}
			if (this.negotiateresult != null)
			{
				this.negotiateresult.Print(_out, "negotiateresult", _level+1);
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
