/*
 * Represents an ASN.1 SEQUENCE with one required UTF-8 string field and an extension slot for any
 * components that follow it. Constructors set the string from an Asn1UTF8String or from a plain
 * string. Decode requires the string first and collects the rest into extElem1. Encode writes the
 * extension before the string, because fields go in last to first.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorCommitTransactionArgument : Asn1Type 
	{
		public Asn1UTF8String u8sTransactionID;
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorCommitTransactionArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorCommitTransactionArgument

		public AsnUMReplicatorCommitTransactionArgument(Asn1UTF8String u8sTransactionID_) 
		{
			u8sTransactionID = u8sTransactionID_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorCommitTransactionArgument


		public AsnUMReplicatorCommitTransactionArgument(string u8sTransactionID_) 
		{
			u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorCommitTransactionArgument


		/// <summary>
		/// Decode calls this first, so no value from a previous decode survives.
		/// </summary>
		public void Init() 
		{
			u8sTransactionID = null;
			extElem1 = null;
		} //Init


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder vlenH = new IntHolder();
			Init();


			// Tag 0,0,12 is universal UTF8String; if it is not at the start, the sequence is
			// rejected with Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, vlenH, false)) 
			{
				u8sTransactionID = new Asn1UTF8String();
				u8sTransactionID.Decode(buffer, true, vlenH.mValue);
			}else
				throw new Asn1MissingRequiredException(buffer);


			if (!context.Expired()) 
			{
				// A second UTF8String after the first counts as out of order and throws
				// Asn1SeqOrderException; any other tag starts the extension.
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12))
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


			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} //Decode


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			int totalLength = 0, vlen;

			if (extElem1 != null) {
				vlen = extElem1.Encode(buffer, false);
				totalLength += vlen;
			}


			// There is no null check here, so u8sTransactionID must be set before encoding, either
			// by a constructor or by Decode.
			vlen = u8sTransactionID.Encode(buffer , true);
			totalLength += vlen;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;

		} //Encode


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sTransactionID != null) u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} //Print

	} //class AsnUMReplicatorCommitTransactionArgument

} //namespace BradaZa
