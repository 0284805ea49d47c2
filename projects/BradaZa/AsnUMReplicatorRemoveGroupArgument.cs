/*
 * Holds two required UTF8String values, u8sTransactionID then u8sObjectUID, and an optional tail
 * of extension components, converting them to and from BER. Decode insists on both strings in that
 * order and throws when one is missing. It then puts all remaining content into extElem1. Encode
 * walks the parts backwards and returns the total byte count, which includes the SEQUENCE header
 * only when explicit tagging is asked for.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
	/// <summary>
	/// Classname:			AsnUMReplicatorRemoveGroupArgument
	///
	/// Production:			UMReplicatorRemoveGroupArgument
	/// </summary>
	[ComVisible(false)]
	public class AsnUMReplicatorRemoveGroupArgument : Asn1Type
	{

		public Asn1UTF8String u8sTransactionID;
		public Asn1UTF8String u8sObjectUID;

		public Asn1OpenExt extElem1;

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorRemoveGroupArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorRemoveGroupArgument(Asn1UTF8String u8sTransactionID_, Asn1UTF8String u8sObjectUID_)
		{
			u8sTransactionID = u8sTransactionID_;
			u8sObjectUID = u8sObjectUID_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}
		
		/// <summary>
		/// Builds new Asn1UTF8String wrappers from plain strings, whereas the constructor above
		/// keeps the caller's objects themselves.
		/// </summary>
		public AsnUMReplicatorRemoveGroupArgument(String u8sTransactionID_, String u8sObjectUID_)
		{
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			u8sObjectUID = new Asn1UTF8String(u8sObjectUID_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Initialize
		/// </summary>
		public void Init ()
		{
			u8sTransactionID = null;
			u8sObjectUID = null;
			extElem1 = null;
		}

		/// <summary>
		/// Decode the encoded input data
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();
            // Each required string must carry tag (0,0,12), the universal UTF8String tag. Any
            // other tag, or an exhausted context, raises Asn1MissingRequiredException.
            if (context.MatchElemTag(0,0,12, lenHolder, false)) {
                u8sTransactionID = new Asn1UTF8String();
                u8sTransactionID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                 throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0,0,12, lenHolder, false)) {
                u8sObjectUID = new Asn1UTF8String();
                u8sObjectUID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                 throw new Asn1MissingRequiredException(buffer);


			if (!context.Expired()) {
				Asn1Tag tagCheckElem = buffer.PeekTag();
				// Peeks without consuming. A further UTF8String here means the input does not
				// match this SEQUENCE's field order, so Asn1SeqOrderException is thrown instead of
				// treating it as an extension.
				if (tagCheckElem.Equals(0,0,12)) throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;

			// An indefinite-length SEQUENCE read with explicit tagging still has its
			// end-of-contents marker pending.
			if (explicitTagging && totalLen == Asn1Type.Indefinite)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Encode the data
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;

			if (extElem1 != null)
			{
				int lenxtElem1 = extElem1.Encode(buffer, false);
				encodedLength += lenxtElem1;
			}

			// Must be non-null, as must u8sTransactionID, because Encode calls them directly. The
			// object UID is written before the transaction ID, the reverse of the order Decode
			// reads them.
			int lenu8sObjectUID = u8sObjectUID.Encode(buffer, true);
			encodedLength += lenu8sObjectUID;

			int lenu8sTransactionID = u8sTransactionID.Encode(buffer, true);
			encodedLength += lenu8sTransactionID;

			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

			return encodedLength;
		}
		
		/// <summary>
		/// Print to the standard output
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Only non-null members print, each indented one level below the name line.
			if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			if (u8sObjectUID != null) u8sObjectUID.Print(_out, "u8sObjectUID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

}
