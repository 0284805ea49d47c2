/*
 * Maps a BER SEQUENCE with two required components in a fixed order: a UTF8String user name and
 * then an AsnContact sequence. Any elements that follow them are collected into an open extension
 * container. Decode enforces the order and presence of both components, Encode writes them back to
 * front, and Print lists the non-null fields. The constructors register the key from the
 * auth-values table.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]

    public class AsnGetLoggedInContactResult: Com.Garlabex.Asn1.Runtime.Asn1Type
	{

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLoggedInUser;
		/// <summary>
		/// Second required component; together with u8sLoggedInUser, it must be set before Encode.
		/// </summary>
		public AsnContact ownContact;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		public AsnGetLoggedInContactResult ()
		{
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		public AsnGetLoggedInContactResult (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLoggedInUser_, 
		AsnContact ownContact_)
		{
			u8sLoggedInUser = u8sLoggedInUser_;
			ownContact = ownContact_;
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		/// <summary>
		/// Wraps the plain string in an Asn1UTF8String and stores the contact reference as given.
		/// </summary>
		public AsnGetLoggedInContactResult (string u8sLoggedInUser_, 
		AsnContact ownContact_)
		{
			u8sLoggedInUser = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sLoggedInUser_);
			ownContact = ownContact_;
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		
		public void Init ()
		{
			u8sLoggedInUser = null;
			ownContact = null;
			extElem1 = null;
		}
		
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decLen = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, decLen);
			Com.Garlabex.Asn1.Runtime.IntHolder totalLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
			bool sawComponent;
			
			/* 1: u8sLoggedInUser */
			sawComponent = context.MatchElemTag ((short)0x00, (short)0x00, 12, totalLen, false); 
			if (sawComponent) {
				u8sLoggedInUser = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
				u8sLoggedInUser.Decode (buffer, true, totalLen.mValue);
            }
			else /* required component missing */
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
			
			/* 2: ownContact */
			sawComponent = context.MatchElemTag ((short)0x00, (short)0x20, 16, totalLen, false); 
			// This is reached only after the user name was decoded; if the contact sequence is
			// missing, the missing-required exception is raised even though the first field has
			// already been filled.
			if (sawComponent) {
				ownContact = new AsnContact ();
				ownContact.Decode (buffer, true, totalLen.mValue);
            }
			else /* required component missing */
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
			
			
			// extension marker 
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
				// The trailing element is checked against both root tags, because either one
				// reappearing would mean a repeated component in the wrong place rather than an
				// extension.
				if (tag.Equals((short) 0x00, (short) 0x00, 12) || tag.Equals((short) 0x00, (short) 0x20, 16))
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
				/* Decode the open type extension element fields */
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
				while (!(context.Expired()))
					extElem1.DecodeComponent (buffer);
			}
			
			else {
				extElem1 = null;
			}
			
			if (explicitTagging && decLen == -9999)
				MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
		
		/// <summary>
		/// Fields go into the buffer in reverse declaration order, extensions then contact then
		/// user name, so the output reads user name, contact, extensions, matching the order Decode
		/// expects.
		/// </summary>
		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			
			if (extElem1 != null) {
				int extElem1_totalLen;
				extElem1_totalLen = extElem1.Encode (buffer, false);
				encodeLength += extElem1_totalLen;
			}
			{
				int field_EncodedLength;
				field_EncodedLength = ownContact.Encode (buffer, true);
				encodeLength += field_EncodedLength;
			}
			{
				int field_EncodedLength;
				field_EncodedLength = u8sLoggedInUser.Encode (buffer, true);
				encodeLength += field_EncodedLength;
			}
			
			// The length passed in is the sum of all component bytes. For example, 12 bytes for
			// the name and 40 for the contact give 52, and the tag and length prefix 0x30 0x34
			// raise the total to 54.
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			return encodeLength;
		}
		
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (u8sLoggedInUser != null) {
				u8sLoggedInUser.Print (_out, "u8sLoggedInUser", _level + 1);
			}
			
			if (ownContact != null) {
				ownContact.Print (_out, "ownContact", _level + 1);
			}
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
