/*
 * Converts a SEQUENCE of one required UTF8 contact ID plus optional extension elements to and from
 * BER. Decode clears the fields, requires the contact ID as the first element, then collects
 * anything left into extElem1. Encode reverses that order, and Print writes only the fields that
 * are not null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRemovePresenceArgument : Asn1Type
	{
		public Asn1UTF8String u8sContactID;
		public Asn1OpenExt extElem1;
		public AsnRemovePresenceArgument()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		public AsnRemovePresenceArgument(Asn1UTF8String u8sContactID_)
		{
			this.u8sContactID = u8sContactID_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Each constructor sets the same runtime key. This overload wraps the text in a new
		/// Asn1UTF8String.
		/// </summary>
		public AsnRemovePresenceArgument(System.String u8sContactID_)
		{
			this.u8sContactID = new Asn1UTF8String(u8sContactID_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init()
		{
			u8sContactID = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Content left after the ID becomes extension data. A second UTF8 string element is
			// the exception: it raises Asn1SeqOrderException.
			if (!context.Expired())
			{
				Asn1Tag Tag1 = buffer.PeekTag();
				if (Tag1.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// A trailing EOC is consumed only when tagging is explicit and the length is -9999.
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0, encodedBytes;
			
			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}
			// A null u8sContactID throws here, so a decoded or constructed value must carry it
			// before encoding.
			encodedBytes = u8sContactID.Encode(buffer, true);
			totalBytes += encodedBytes;
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // end class AsnRemovePresenceArgument
} // end namespace BradaZa
