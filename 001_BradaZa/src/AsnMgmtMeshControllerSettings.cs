/*
 * Holds the mesh controller settings as an ASN.1 SEQUENCE of three BOOLEANs and three UTF8Strings,
 * plus an open extension, and converts them to and from BER. Decode reads the six components in
 * declaration order, and each one is required. It then gathers any trailing components into
 * extElem1. Encode writes the same components last to first into a buffer that fills from the end,
 * so the output still reads in declaration order. Print dumps whichever fields are set, and Decode
 * resets the object through Init first so an instance can be reused.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtMeshControllerSettings : Asn1Type
	{
		public Asn1Boolean bMeshEnabled;
		public Asn1Boolean bAutoAddMeshNodes;
		public Asn1Boolean bAutoAddUseTLS;
		public Asn1UTF8String u8sMeshID;
		public Asn1UTF8String u8sMeshPassword;
		public Asn1UTF8String u8sMeshNodeID;
		/// <summary>
		/// Unknown components found after the six root ones. It is null when none were decoded or
		/// set, and then Encode writes no extension bytes.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMgmtMeshControllerSettings()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtMeshControllerSettings
		(Asn1Boolean	bMeshEnabled_,
		 Asn1Boolean	bAutoAddMeshNodes_,
		 Asn1Boolean	bAutoAddUseTLS_,
		 Asn1UTF8String	u8sMeshID_,
		 Asn1UTF8String	u8sMeshPassword_,
		 Asn1UTF8String	u8sMeshNodeID_)
		{
			bMeshEnabled = bMeshEnabled_;
			bAutoAddMeshNodes = bAutoAddMeshNodes_;
			bAutoAddUseTLS = bAutoAddUseTLS_;
			u8sMeshID = u8sMeshID_;
			u8sMeshPassword = u8sMeshPassword_;
			u8sMeshNodeID = u8sMeshNodeID_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps each plain value in its ASN.1 runtime type and leaves extElem1 null.
		/// </summary>
		public AsnMgmtMeshControllerSettings
		(bool	bMeshEnabled_,
		 bool	bAutoAddMeshNodes_,
		 bool	bAutoAddUseTLS_,
		 string	u8sMeshID_,
		 string	u8sMeshPassword_,
		 string	u8sMeshNodeID_)
		{
			bMeshEnabled = new Asn1Boolean(bMeshEnabled_);
			bAutoAddMeshNodes = new Asn1Boolean(bAutoAddMeshNodes_);
			bAutoAddUseTLS = new Asn1Boolean(bAutoAddUseTLS_);
			u8sMeshID = new Asn1UTF8String(u8sMeshID_);
			u8sMeshPassword = new Asn1UTF8String(u8sMeshPassword_);
			u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears every field, extElem1 included, so a reused instance keeps nothing from an
		/// earlier decode; Decode calls it before reading anything.
		/// </summary>
		public void Init()
		{
			bMeshEnabled = null;
			bAutoAddMeshNodes = null;
			bAutoAddUseTLS = null;
			u8sMeshID = null;
			u8sMeshPassword = null;
			u8sMeshNodeID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is matched here and its content length
			// returned; otherwise the caller has already consumed the tag and passes that length
			// in. The length may be Asn1Type.Indefinite, which is handled at the end.
			int sequenceLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
			IntHolder lenHolder = new IntHolder();

			// Universal tag 1 is BOOLEAN and 12 is UTF8String; the six components must arrive in
			// exactly this order, or decoding stops with Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bMeshEnabled = new Asn1Boolean();
				bMeshEnabled.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bAutoAddMeshNodes = new Asn1Boolean();
				bAutoAddMeshNodes.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bAutoAddUseTLS = new Asn1Boolean();
				bAutoAddUseTLS.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				u8sMeshID = new Asn1UTF8String();
				u8sMeshID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				u8sMeshPassword = new Asn1UTF8String();
				u8sMeshPassword.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				u8sMeshNodeID = new Asn1UTF8String();
				u8sMeshNodeID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			/* Decode the root extension elements, if they exist */
			if (!context.Expired())
			{
				// A leftover component that carries a root tag means a root component was repeated
				// or out of place, so it is rejected instead of being kept as an extension.
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 1) ||
					tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of the sequence goes into the open
				// extension, which Encode writes back out.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			/* Decode the end-of-contents bytes if indefinite length */
			if (explicitTagging && sequenceLength == Asn1Type.Indefinite)
			{
				// An indefinite-length SEQUENCE ends with an end-of-contents marker, and only the
				// level that read the SEQUENCE tag consumes it.
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// All six root fields must be non-null, because each is encoded without a check; only
		/// extElem1 may be null. Returns the bytes written, including the SEQUENCE header when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int codeLength;

			/* Encode the root extension elements, if present */
			if (extElem1 != null)
			{
				// The extension is written first so that, in the backward-filled buffer, it lands
				// after the root components.
				codeLength = extElem1.Encode(buffer, false);
				totalLength += codeLength;
			}

			codeLength = u8sMeshNodeID.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = u8sMeshPassword.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = u8sMeshID.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = bAutoAddUseTLS.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = bAutoAddMeshNodes.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = bMeshEnabled.Encode(buffer, true);
			totalLength += codeLength;

			if (explicitTagging)
			{
				// The header comes after the contents because it needs their total length. For
				// example, 40 content bytes get a 2-byte tag-and-length prefix, so 42 is returned.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return(totalLength);
		}

		/// <summary>
		/// Writes "_varName {" at _level, each non-null field one level deeper, then the closing
		/// brace; null fields are skipped.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (bMeshEnabled != null) bMeshEnabled.Print(_out, "bMeshEnabled", _level + 1);
			if (bAutoAddMeshNodes != null) bAutoAddMeshNodes.Print(_out, "bAutoAddMeshNodes", _level + 1);
			if (bAutoAddUseTLS != null) bAutoAddUseTLS.Print(_out, "bAutoAddUseTLS", _level + 1);
			if (u8sMeshID != null) u8sMeshID.Print(_out, "u8sMeshID", _level + 1);
			if (u8sMeshPassword != null) u8sMeshPassword.Print(_out, "u8sMeshPassword", _level + 1);
			if (u8sMeshNodeID != null) u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
