/*
 * Converts an ASN.1 SEQUENCE of two UTF8 strings, an owner ID and a remote ID, to and from BER,
 * keeping any further elements as extension data. Decode reads the owner ID, then the remote ID,
 * and requires both. Encode writes the same parts in reverse order, and Print dumps the fields
 * that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRemoveDynamicRightsArgument : Asn1Type
	{
		public Asn1UTF8String u8sOwnerContactID;
		public Asn1UTF8String u8sRemoteContactID;
		/// <summary>
		/// Holds every element that follows the two IDs in a decoded sequence. It is null when none
		/// follow, and Encode writes it back as it is.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnRemoveDynamicRightsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		public AsnRemoveDynamicRightsArgument(Asn1UTF8String u8sOwnerContactID_, Asn1UTF8String u8sRemoteContactID_)
		{
			this.u8sOwnerContactID = u8sOwnerContactID_;
			this.u8sRemoteContactID = u8sRemoteContactID_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnRemoveDynamicRightsArgument(System.String u8sOwnerContactID_, System.String u8sRemoteContactID_)
		{
			this.u8sOwnerContactID = new Asn1UTF8String(u8sOwnerContactID_);
			this.u8sRemoteContactID = new Asn1UTF8String(u8sRemoteContactID_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init()
		{
			u8sOwnerContactID = null;
			u8sRemoteContactID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is matched here and its length is used.
			// Otherwise the caller passes in the length.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sOwnerContactID = new Asn1UTF8String();
				u8sOwnerContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sRemoteContactID = new Asn1UTF8String();
				u8sRemoteContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// An extra element with the UTF8 string tag after both IDs counts as out of order and
			// raises Asn1SeqOrderException instead of being kept.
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
			// A closing EOC tag is consumed only under explicit tagging when the length is -9999.
			if (explicitTagging && len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytes = 0, encodedBytes;
			
			// Parts go last to first: extension, remote ID, then owner ID. Both IDs must be
			// non-null here. For example, 5 bytes for the remote ID and 7 for the owner give a
			// return of 12 when explicitTagging is false.
			if (extElem1 != null)
			{
				encodedBytes = extElem1.Encode(buffer, false);
				totalBytes += encodedBytes;
			}
			encodedBytes = u8sRemoteContactID.Encode(buffer, true);
			totalBytes += encodedBytes;

			encodedBytes = u8sOwnerContactID.Encode(buffer, true);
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

			if (u8sOwnerContactID != null) u8sOwnerContactID.Print(_out, "u8sOwnerContactID", _level + 1);
			if (u8sRemoteContactID != null) u8sRemoteContactID.Print(_out, "u8sRemoteContactID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // end class AsnRemoveDynamicRightsArgument
} // end namespace BradaZa
