/*
 * Holds one mesh node's connection settings as an ASN.1 SEQUENCE and converts it to and from BER.
 * The settings are a host name, an INTEGER port, three flags and a node identifier. Decode resets
 * the fields, reads the six required components in order, and collects anything after them into
 * the open extension extElem1. Encode mirrors this in reverse into an end-filled buffer. Print
 * dumps the set fields as nested text.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	public class AsnMgmtMeshNodeConfig : Asn1Type
	{
		public Asn1UTF8String u8sComputerNameFQDN;
		public Asn1Integer iPort;
		public Asn1Boolean bForceTLS;
		public Asn1UTF8String u8sMeshNodeID;
		public Asn1Boolean bIsDynamicMode;
		public Asn1Boolean bNodeEnabled;
		public Asn1OpenExt extElem1;

		public AsnMgmtMeshNodeConfig()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtMeshNodeConfig
		(Asn1UTF8String	u8sComputerNameFQDN_,
		 Asn1Integer	iPort_,
		 Asn1Boolean	bForceTLS_,
		 Asn1UTF8String	u8sMeshNodeID_,
		 Asn1Boolean	bIsDynamicMode_,
		 Asn1Boolean	bNodeEnabled_)
		{
			u8sComputerNameFQDN = u8sComputerNameFQDN_;
			iPort = iPort_;
			bForceTLS = bForceTLS_;
			u8sMeshNodeID = u8sMeshNodeID_;
			bIsDynamicMode = bIsDynamicMode_;
			bNodeEnabled = bNodeEnabled_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Takes the port as a long and wraps it in Asn1Integer; this constructor makes no range
		/// check, so the value is stored as given.
		/// </summary>
		public AsnMgmtMeshNodeConfig
		(string	u8sComputerNameFQDN_,
		 long	iPort_,
		 bool	bForceTLS_,
		 string	u8sMeshNodeID_,
		 bool	bIsDynamicMode_,
		 bool	bNodeEnabled_)
		{
			u8sComputerNameFQDN = new Asn1UTF8String(u8sComputerNameFQDN_);
			iPort = new Asn1Integer(iPort_);
			bForceTLS = new Asn1Boolean(bForceTLS_);
			u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
			bIsDynamicMode = new Asn1Boolean(bIsDynamicMode_);
			bNodeEnabled = new Asn1Boolean(bNodeEnabled_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sComputerNameFQDN = null;
			iPort = null;
			bForceTLS = null;
			u8sMeshNodeID = null;
			bIsDynamicMode = null;
			bNodeEnabled = null;
			// Leaves the object empty; Decode depends on this so that a failed decode does not
			// leave a mix of old and new values.
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int sequenceLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;

			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
			IntHolder lenHolder = new IntHolder();

			// Expected order is UTF8String (12), INTEGER (2), BOOLEAN (1), UTF8String, BOOLEAN,
			// BOOLEAN. A missing or misplaced component throws Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false))
			{
				u8sComputerNameFQDN = new Asn1UTF8String();
				u8sComputerNameFQDN.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 2, lenHolder, false))
			{
				iPort = new Asn1Integer();
				iPort.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bForceTLS = new Asn1Boolean();
				bForceTLS.Decode(buffer, true, lenHolder.mValue);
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

			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bIsDynamicMode = new Asn1Boolean();
				bIsDynamicMode.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag (0, 0, 1, lenHolder, false))
			{
				bNodeEnabled = new Asn1Boolean();
				bNodeEnabled.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			/* Decode the root extension elements, if they exist */
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A trailing component tagged as UTF8String, INTEGER or BOOLEAN is refused as out
				// of order rather than being kept as an extension.
				if (tag.Equals(0, 0, 12) ||
					tag.Equals(0, 0, 2) ||
					tag.Equals(0, 0, 1) ||
					tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Consumes components until the sequence's length or end marker is reached.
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
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Every root field must be set, since none is null-checked here. Returns the total bytes
		/// written, including the SEQUENCE header when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int codeLength;

			/* Encode the root extension elements, if present */
			if (extElem1 != null)
			{
				codeLength = extElem1.Encode(buffer, false);
				totalLength += codeLength;
			}

			// Written from the last component back to the first because the buffer grows backward,
			// so the bytes come out as u8sComputerNameFQDN first.
			codeLength = bNodeEnabled.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = bIsDynamicMode.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = u8sMeshNodeID.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = bForceTLS.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = iPort.Encode(buffer, true);
			totalLength += codeLength;

			codeLength = u8sComputerNameFQDN.Encode(buffer, true);
			totalLength += codeLength;

			if (explicitTagging)
			{
				// Prefixes the accumulated content length with a SEQUENCE tag; the header's own
				// size is added to the returned total.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return(totalLength);
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Encloses the fields in braces at _level and prints each non-null one a level deeper.
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8sComputerNameFQDN != null) u8sComputerNameFQDN.Print(_out, "u8sComputerNameFQDN", _level + 1);
			if (iPort != null) iPort.Print(_out, "iPort", _level + 1);
			if (bForceTLS != null) bForceTLS.Print(_out, "bForceTLS", _level + 1);
			if (u8sMeshNodeID != null) u8sMeshNodeID.Print(_out, "u8sMeshNodeID", _level + 1);
			if (bIsDynamicMode != null) bIsDynamicMode.Print(_out, "bIsDynamicMode", _level + 1);
			if (bNodeEnabled != null) bNodeEnabled.Print(_out, "bNodeEnabled", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
