/*
 * Converts between public fields and a BER SEQUENCE holding an INTEGER, three UTF8StringList
 * values, an optional [0] UTF8String and any extension additions. Decode clears the fields through
 * Init, then reads each root element in schema order, throwing when a required one is missing, and
 * collects trailing unknown components into extElem1. Encode visits the same fields in reverse
 * because its buffer is filled from the end. Print writes the non-null fields as an indented tree.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using Com.Garlabex.Asn1.Runtime;

	/// <summary> Generated from:
	/// AsnMgmtEUCWSCapabilities::=SEQUENCE{
	/// iCapabilities INTEGER,
	/// u8slistAliases UTF8StringList,
	/// u8slistLicenses UTF8StringList,
	/// u8slistCERObject UTF8StringList,
	/// u8sVserviceDomain [0] UTF8String OPTIONAL,
	/// ...}
	/// </summary>

	[ComVisibleAttribute(false)]
	public class AsnMgmtEUCWSCapabilities : Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iCapabilities;
		public UTF8StringList u8slistAliases;
		public UTF8StringList u8slistLicenses;
		public UTF8StringList u8slistCERObject;
		/// <summary>
		/// Optional. On the wire it carries the context tag [0] (class 128, number 0) in place of
		/// the UTF8String tag, and null means absent, so Encode skips it.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVserviceDomain;
		/// <summary>
		/// Holds the components that follow the root elements in a received value. It is null when
		/// there were none.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnMgmtEUCWSCapabilities()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWSCapabilities(Com.Garlabex.Asn1.Runtime.Asn1Integer iCapabilities_, UTF8StringList u8slistAliases_, UTF8StringList u8slistLicenses_, UTF8StringList u8slistCERObject_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVserviceDomain_)
		{
			iCapabilities = iCapabilities_;
			u8slistAliases = u8slistAliases_;
			u8slistLicenses = u8slistLicenses_;
			u8slistCERObject = u8slistCERObject_;
			u8sVserviceDomain = u8sVserviceDomain_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// The overloads without a domain argument leave u8sVserviceDomain null, so the optional
		/// element is left out of the encoding.
		/// </summary>
		public AsnMgmtEUCWSCapabilities(Com.Garlabex.Asn1.Runtime.Asn1Integer iCapabilities_, UTF8StringList u8slistAliases_, UTF8StringList u8slistLicenses_, UTF8StringList u8slistCERObject_)
		{
			iCapabilities = iCapabilities_;
			u8slistAliases = u8slistAliases_;
			u8slistLicenses = u8slistLicenses_;
			u8slistCERObject = u8slistCERObject_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWSCapabilities(long iCapabilities_, UTF8StringList u8slistAliases_, UTF8StringList u8slistLicenses_, UTF8StringList u8slistCERObject_, System.String u8sVserviceDomain_)
		{
			iCapabilities = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCapabilities_);
			u8slistAliases = u8slistAliases_;
			u8slistLicenses = u8slistLicenses_;
			u8slistCERObject = u8slistCERObject_;
			u8sVserviceDomain = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sVserviceDomain_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtEUCWSCapabilities(long iCapabilities_, UTF8StringList u8slistAliases_, UTF8StringList u8slistLicenses_, UTF8StringList u8slistCERObject_)
		{
			iCapabilities = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCapabilities_);
			u8slistAliases = u8slistAliases_;
			u8slistLicenses = u8slistLicenses_;
			u8slistCERObject = u8slistCERObject_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Clears every field, including the optional one and extElem1, so a reused instance keeps
		/// nothing from an earlier decode.
		/// </summary>
		public void  Init()
		{
			iCapabilities = null;
			u8slistAliases = null;
			u8slistLicenses = null;
			u8slistCERObject = null;
			u8sVserviceDomain = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is matched here and its length is
			// used. Otherwise the caller has already read the tag and passes the length in.
			int decodeLength = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;

			Init();



			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodeLength);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// decode element iCapabilities
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iCapabilities = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iCapabilities.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				// A missing required element aborts the decode, and fields assigned before it stay
				// set.
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8slistAliases
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				// All three lists share the universal constructed SEQUENCE tag (class 0, form 32,
				// number 16), so only their position tells them apart. If they arrive in a
				// different order, each is stored in the wrong field without any error.
				u8slistAliases = new UTF8StringList();
				u8slistAliases.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8slistLicenses
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				u8slistLicenses = new UTF8StringList();
				u8slistLicenses.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8slistCERObject
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				u8slistCERObject = new UTF8StringList();
				u8slistCERObject.Decode(buffer, true, lenHolder.mValue);
			}
			else 
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// decode element u8sVserviceDomain
			if (context.MatchElemTag(128, 0, 0, lenHolder, true))
			{
				// The [0] tag stands in for the string's own tag, so the value is decoded with
				// explicitTagging false and the length taken from the [0] tag. If the tag is
				// absent, the field stays null from Init.
				u8sVserviceDomain = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sVserviceDomain.Decode(buffer, false, lenHolder.mValue);
			}


			// decode extension additions
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();

				// Remaining bytes that start with any root element's tag (INTEGER, SEQUENCE or
				// [0]) mean a duplicate or misplaced element. Such an element is rejected rather
				// than kept as an extension.
				if (nextTag.Equals(0, 0, 2) || nextTag.Equals(0, 32, 16) || nextTag.Equals(128, 0, 0))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// initialize array of open extension encodings
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else 
			{
				extElem1 = null;
			}

			// An indefinite-length SEQUENCE read with explicit tagging ends with an
			// end-of-contents marker. It must be consumed here so the buffer is positioned after
			// this value.
			if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			// encode extElem1
			if (extElem1 != null)
			{
				// encode open extension components
				encodeLength += extElem1.Encode(buffer, false);
			}
			// The encode buffer fills from the end, so fields go last to first, extensions
			// included, and the bytes read in schema order. The four required fields are used
			// without null checks and must be set before Encode.
			int len;
			// encode u8sVserviceDomain
			if (u8sVserviceDomain != null)
			{
				len = u8sVserviceDomain.Encode(buffer, false);
				encodeLength += len;
				// The contents come first, then the [0] header in front of them. For example, a
				// 3-byte string gives len 3 plus a 2-byte tag and length, which adds 5.
				encodeLength += buffer.EncodeTagAndLength(128, 0, 0, len);
			}
			// encode u8slistCERObject
			len = u8slistCERObject.Encode(buffer, true);
			encodeLength += len;
			// encode u8slistLicenses
			len = u8slistLicenses.Encode(buffer, true);
			encodeLength += len;
			// encode u8slistAliases
			len = u8slistAliases.Encode(buffer, true);
			encodeLength += len;
			// encode iCapabilities
			len = iCapabilities.Encode(buffer, true);
			encodeLength += len;

			if (explicitTagging)
			{
				encodeLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			}
			int totalEncodeLength = encodeLength;
			return totalEncodeLength;
		}
		/// <summary>
		/// Nested fields print one level deeper under their field names. Null fields are omitted.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iCapabilities != null)
			{
				iCapabilities.Print(_out, "iCapabilities", _level + 1);
			}
			if (u8slistAliases != null)
			{
				u8slistAliases.Print(_out, "u8slistAliases", _level + 1);
			}
			if (u8slistLicenses != null)
			{
				u8slistLicenses.Print(_out, "u8slistLicenses", _level + 1);
			}
			if (u8slistCERObject != null)
			{
				u8slistCERObject.Print(_out, "u8slistCERObject", _level + 1);
			}
			if (u8sVserviceDomain != null)
			{
				u8sVserviceDomain.Print(_out, "u8sVserviceDomain", _level + 1);
			}
			if (extElem1 != null)
			{
			extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} 
}
