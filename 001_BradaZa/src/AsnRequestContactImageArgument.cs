/*
 * Converts a SEQUENCE of a nested AsnNetDatabaseContactID, a UTF8 known hash and optional
 * extension elements to and from BER. Decode clears the fields and reads the nested sequence, then
 * the hash. It fails with Asn1MissingRequiredException if either is absent or out of place, and
 * gathers what follows into extElem1. Encode writes the extension, the hash and the nested ID in
 * that reverse order, and Print indents each field one level deeper.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRequestContactImageArgument : Asn1Type
	{
		public AsnNetDatabaseContactID netDatabaseContactID;
		public Asn1UTF8String u8sKnownHash;
		public Asn1OpenExt extElem1;
		public AsnRequestContactImageArgument()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		public AsnRequestContactImageArgument(AsnNetDatabaseContactID netDatabaseContactID_, Asn1UTF8String u8sKnownHash_)
		{
			this.netDatabaseContactID = netDatabaseContactID_;
			this.u8sKnownHash = u8sKnownHash_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnRequestContactImageArgument(AsnNetDatabaseContactID netDatabaseContactID_, System.String u8sKnownHash_)
		{
			this.netDatabaseContactID = netDatabaseContactID_;
			this.u8sKnownHash = new Asn1UTF8String(u8sKnownHash_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init()
		{
			netDatabaseContactID = null;
			u8sKnownHash = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// The first element must carry the constructed SEQUENCE tag. The nested type then
			// decodes itself using the length captured in lenHolder.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				netDatabaseContactID = new AsnNetDatabaseContactID();
				netDatabaseContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sKnownHash = new Asn1UTF8String();
				u8sKnownHash.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			if (!context.Expired())
			{
				Asn1Tag Tag1 = buffer.PeekTag();
				// A trailing element whose tag matches either known field counts as misplaced and
				// raises Asn1SeqOrderException. Any other tag starts the extension list.
				if (Tag1.Equals(0, 32, 16) || Tag1.Equals(0, 0, 12))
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
			encodedBytes = u8sKnownHash.Encode(buffer, true);
			totalBytes += encodedBytes;

			// The nested ID is encoded last, mirroring Decode reading it first. It and the hash
			// must both be non-null by this point.
			encodedBytes = netDatabaseContactID.Encode(buffer, true);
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

			// Nested values receive _level + 1, so at level 0 their lines sit one indent step
			// under the opening line.
			if (netDatabaseContactID != null) netDatabaseContactID.Print(_out, "netDatabaseContactID", _level + 1);
			if (u8sKnownHash != null) u8sKnownHash.Print(_out, "u8sKnownHash", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	} // end class AsnRequestContactImageArgument
} // end namespace BradaZa
