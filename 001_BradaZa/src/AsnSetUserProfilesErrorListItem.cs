/*
 * Represents a BER SEQUENCE that pairs a UTF-8 user name with an integer error detail, plus any
 * trailing unknown elements kept in an open extension. Decode clears the fields, reads the two
 * required elements in a fixed order and gathers whatever remains into extElem1. Encode writes the
 * same pieces back in reverse order, and Print dumps whichever fields are set. The constructors
 * fill the two required fields and set the same runtime key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using IxmeRen;
namespace BradaZa
{
	public class AsnSetUserProfilesErrorListItem : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName;
		public Com.Garlabex.Asn1.Runtime.Asn1Integer iErrorDetail;
		/// <summary>
		/// Holds extension elements this type does not know; it is null when the sequence ended
		/// after the two required fields.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		
		public AsnSetUserProfilesErrorListItem()
		{
			SetKey(IxmeRen._UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnSetUserProfilesErrorListItem(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iErrorDetail_)
		{
			
			u8sUserName = u8sUserName_;
			iErrorDetail = iErrorDetail_;
			SetKey(IxmeRen._UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnSetUserProfilesErrorListItem(string u8sUserName_, long iErrorDetail_)
		{
			u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUserName_);
			iErrorDetail = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iErrorDetail_);
			SetKey(IxmeRen._UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void  Init()
		{
			u8sUserName = null;
			iErrorDetail = null;
			extElem1 = null;
		}
		
		public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, System.Int32 implicitLength)
		{
			int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
			
			// Clearing first keeps a reused instance from carrying fields over from an earlier
			// decode.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext  temp_Context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
			Com.Garlabex.Asn1.Runtime.IntHolder temp_Length = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Class 0, form 0, number 12 is the universal UTF8String tag. If the first element
			// carries any other tag, decoding stops with a missing-required error.
			if (temp_Context.MatchElemTag(0, 0, 12, temp_Length))
			{
				u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sUserName.Decode(buffer, true, temp_Length.mValue);
			}
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			if (temp_Context.MatchElemTag(0, 0, 2, temp_Length))
			{
				iErrorDetail = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iErrorDetail.Decode(buffer, true, temp_Length.mValue);
			}
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			if (!(temp_Context.Expired()))
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag temp_Tag;
				temp_Tag = buffer.PeekTag();
				// A known tag after the required fields means an element is repeated or out of
				// order, so it is rejected rather than swallowed as an extension.
				if ((temp_Tag.Equals(0,0,12)) || (temp_Tag.Equals(0,0,2)))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!temp_Context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// A closing end-of-contents tag is consumed only for an explicitly tagged sequence
			// whose length came back as -9999.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedComponentLength;
			
			// Contents are written before their tag, so the fields are encoded back to front:
			// extension, then error detail, then user name. Both required fields must be non-null
			// at this point.
			if (extElem1 != null)
			{
				encodedComponentLength = extElem1.Encode(buffer, false);
				totalEncodedLength += encodedComponentLength;
			}
			encodedComponentLength = iErrorDetail.Encode(buffer, true);
			totalEncodedLength += encodedComponentLength;
			encodedComponentLength = u8sUserName.Encode(buffer, true);
			totalEncodedLength += encodedComponentLength;
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}
		
		public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sUserName != null)
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			if (iErrorDetail != null)
				iErrorDetail.Print(_out, "iErrorDetail", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
