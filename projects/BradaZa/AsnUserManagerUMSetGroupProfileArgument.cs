/*
 * Represents a group profile plus a UTF-8 transaction ID as a BER-encoded ASN.1 SEQUENCE that
 * accepts unknown trailing extension elements. Decode requires both components in order and keeps
 * any remainder in extElem1. Encode emits them in reverse, and Print writes an indented tree that
 * skips null fields.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
	 [ComVisible(false)] 
		public class AsnUserManagerUMSetGroupProfileArgument : Asn1Type
	{

		/// <summary>
		/// Required, because Encode calls it with no null check, so it must be set before encoding.
		/// </summary>
		public AsnGroupProfile groupProfile;
		public Asn1UTF8String u8sTransactionID;
		/// <summary>
		/// Stays null when the sequence ends right after the transaction ID; Encode then writes no
		/// extension bytes.
		/// </summary>
		public Asn1OpenExt extElem1;

		public  AsnUserManagerUMSetGroupProfileArgument()
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public  AsnUserManagerUMSetGroupProfileArgument(AsnGroupProfile groupProfile_,	Asn1UTF8String u8sTransactionID_)
		{
			this.groupProfile = groupProfile_;
			this.u8sTransactionID = u8sTransactionID_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public  AsnUserManagerUMSetGroupProfileArgument(AsnGroupProfile groupProfile_,	string u8sTransactionID_)
		{
			this.groupProfile = groupProfile_;
			this.u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public void Init()
		{
			this.groupProfile = null;
			this.u8sTransactionID = null;
			this.extElem1 = null;
			
			
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clearing every field first ensures that a reused instance keeps nothing from an
			// earlier decode, including an old extension.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);

			IntHolder lenHolderNeededByEncoder = new IntHolder();

			if (context.MatchElemTag(((short)0), ((short)32), 16, lenHolderNeededByEncoder, false))
			{
				this.groupProfile = new AsnGroupProfile();
				this.groupProfile.Decode( buffer, true, lenHolderNeededByEncoder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException( buffer );

			}
			if (context.MatchElemTag(((short)0), ((short)0), 12, lenHolderNeededByEncoder, false))
			{
				this.u8sTransactionID = new Asn1UTF8String();
				this.u8sTransactionID.Decode( buffer, true, lenHolderNeededByEncoder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException( buffer );

			}
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Either known tag appearing again after both required components is an ordering
				// error, not an extension.
				if (tag.Equals( ((short)0), ((short)32), 16 ) || tag.Equals( ((short)0), ((short)0), 12 ) ) throw new Asn1SeqOrderException();

				this.extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent( buffer );
				}
			}
			else
			{
				this.extElem1 = null;
			}

			if (explicitTagging && implTag == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )
		{
			int totallen = 0;
			int sizeIndex = 0;

			// Encoding runs backward, so the extension that follows the transaction ID on the wire
			// is written first here.
			if (this.extElem1 != null)
			{
				sizeIndex = extElem1.Encode(buffer, false);
				totallen += sizeIndex;
			}
			sizeIndex = this.u8sTransactionID.Encode(buffer, true);
			totallen += sizeIndex;

			sizeIndex = this.groupProfile.Encode(buffer, true);
			totallen += sizeIndex;

			if (explicitTagging)
			{
				// Adding the header is optional; when it is added, the return value covers header
				// and contents, so 20 content bytes under a 2-byte header return 22.
				totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totallen );
			}

			return totallen;
		}

		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.groupProfile != null)
			{
				this.groupProfile.Print(_out, "groupProfile", _level + 1);
			}
			if (this.u8sTransactionID != null)
			{
				this.u8sTransactionID.Print(_out, "u8sTransactionID", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print( _out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
