/*
 * Carries call data for a mesh node as a BER SEQUENCE of three required parts: a nested
 * AsnMeshNode, a UTF-8 call linkage ID and an AsnStringPairList of custom fields. Any unknown
 * trailing components are kept in extElem1. Decode reads the parts in that order after Init clears
 * the fields. Encode writes them in reverse and adds the SEQUENCE header, and Print writes an
 * indented block of the set fields.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;

	public class AsnMeshCallData : Asn1Type
	{
		public AsnMeshNode meshNode;

		public Asn1UTF8String u8sCallLinkageID;

		/// <summary>
		/// Decoded by AsnStringPairList; on the wire it carries the same SEQUENCE tag as meshNode.
		/// </summary>
		public AsnStringPairList mapUserDefinedCustomFields;

		public Asn1OpenExt extElem1;

		public AsnMeshCallData() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
		}

		public AsnMeshCallData(AsnMeshNode meshNode_, Asn1UTF8String u8sCallLinkageID_, AsnStringPairList mapUserDefinedCustomFields_) : base()
		{
			this.meshNode = meshNode_;
			this.u8sCallLinkageID = u8sCallLinkageID_;
			this.mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
			SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
		}

		/// <summary>
		/// Only the linkage ID is wrapped from a plain string; the node and the field list are
		/// stored as passed.
		/// </summary>
		public AsnMeshCallData(AsnMeshNode meshNode_, System.String u8sCallLinkageID_, AsnStringPairList mapUserDefinedCustomFields_) : base()
		{
			this.meshNode = meshNode_;
			this.u8sCallLinkageID = new Asn1UTF8String(u8sCallLinkageID_);
			this.mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
			SetKey(_UC_Server_Access_Protocol_MeshValues._rtkey);
		}

		public void Init()
		{
			this.meshNode = null;
			this.u8sCallLinkageID = null;
			this.mapUserDefinedCustomFields = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();

			// meshNode and mapUserDefinedCustomFields both use SEQUENCE tag 16, so only position
			// tells them apart. The first SEQUENCE goes to meshNode, and the one after the
			// UTF8String goes to the custom fields.
			if (_context.MatchElemTag(UNIVERSAL, CONSTRUCTED, 16, lenHolder, false))
			{
				meshNode = new AsnMeshNode();
				meshNode.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_context.MatchElemTag(UNIVERSAL, PRIMITIVE, 12, lenHolder, false))
			{
				u8sCallLinkageID = new Asn1UTF8String();
				u8sCallLinkageID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_context.MatchElemTag(UNIVERSAL, CONSTRUCTED, 16, lenHolder, false))
			{
				mapUserDefinedCustomFields = new AsnStringPairList();
				mapUserDefinedCustomFields.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Another SEQUENCE or UTF8String after the known fields raises an ordering error; any
			// other tag begins the extension part, read until the content length is used up.
			if (_context.Expired() == false)
			{
				Asn1Tag _nextTag = buffer.PeekTag();
				if (_nextTag.Equals(UNIVERSAL, CONSTRUCTED, 16) || _nextTag.Equals(UNIVERSAL, PRIMITIVE, 12))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null; // empty extension

			if ((explicitTagging) && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// All three fields are used without null checks and must be set; the custom fields go in
		/// first and meshNode last, the reverse of decode order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = 0;
			int _totalLen;

			if (extElem1 != null)
			{
				_totalLen = extElem1.Encode(buffer, false);
				_valueLen += _totalLen;
			}

			_totalLen = mapUserDefinedCustomFields.Encode(buffer, true);
			_valueLen += _totalLen;

			_totalLen = u8sCallLinkageID.Encode(buffer, true);
			_valueLen += _totalLen;

			_totalLen = meshNode.Encode(buffer, true);
			_valueLen += _totalLen;

			if (explicitTagging)
			{
				_valueLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _valueLen);
			}
			return _valueLen;
		}

		/// <summary>
		/// Each nested type prints its own block one level deeper; fields left null are skipped.
		/// </summary>
		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");
			if (meshNode != null)
				meshNode.Print(_out, "meshNode", _level + 1);
			if (u8sCallLinkageID != null)
				u8sCallLinkageID.Print(_out, "u8sCallLinkageID", _level + 1);
			if (mapUserDefinedCustomFields != null)
				mapUserDefinedCustomFields.Print(_out, "mapUserDefinedCustomFields", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
