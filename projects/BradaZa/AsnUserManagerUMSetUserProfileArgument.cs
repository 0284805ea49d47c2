/*
 * Represents a user profile plus a UTF-8 transaction ID as a BER-encoded ASN.1 SEQUENCE that
 * allows unknown trailing extension elements. Decode checks that both required components appear
 * in order and stores any remainder in extElem1. Encode writes everything back in reverse order,
 * and Print produces an indented dump.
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
		public class AsnUserManagerUMSetUserProfileArgument : Asn1Type
	{

		public AsnUserProfile userProfile;
		public Asn1UTF8String u8sTransactionID;
		public Asn1OpenExt extElem1;

		public  AsnUserManagerUMSetUserProfileArgument()
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public  AsnUserManagerUMSetUserProfileArgument(AsnUserProfile userProfile_,	Asn1UTF8String u8sTransactionID_)
		{
			this.userProfile = userProfile_;
			this.u8sTransactionID = u8sTransactionID_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public  AsnUserManagerUMSetUserProfileArgument(AsnUserProfile userProfile_,	string u8sTransactionID_)
		{
			this.userProfile = userProfile_;
			this.u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public void Init()
		{
			this.userProfile = null;
			this.u8sTransactionID = null;
			this.extElem1 = null;
			
			
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implTag = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);

			IntHolder lenHolderNeededByEncoder = new IntHolder();

			// This match expects universal class, constructed form, tag 16 (the nested profile
			// SEQUENCE); a missing match throws, since the profile is required.
			if (context.MatchElemTag(((short)0), ((short)32), 16, lenHolderNeededByEncoder, false))
			{
				this.userProfile = new AsnUserProfile();
				this.userProfile.Decode( buffer, true, lenHolderNeededByEncoder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException( buffer );

			}
			// This match expects universal class, primitive form, tag 12 (UTF8String); it is also
			// required.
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
				if (tag.Equals( ((short)0), ((short)32), 16 ) || tag.Equals( ((short)0), ((short)0), 12 ) ) throw new Asn1SeqOrderException();

				// Every element left inside the sequence boundary is appended to the open
				// extension until the context reports that it has expired.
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

			// The end-of-contents marker is matched only when explicit tagging was used and
			// MatchTag returned -9999.
			if (explicitTagging && implTag == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )
		{
			int totallen = 0;
			int sizeIndex = 0;

			if (this.extElem1 != null)
			{
				sizeIndex = extElem1.Encode(buffer, false);
				totallen += sizeIndex;
			}
			// The transaction ID is dereferenced without a null check, so it must be set before
			// Encode is called.
			sizeIndex = this.u8sTransactionID.Encode(buffer, true);
			totallen += sizeIndex;

			sizeIndex = this.userProfile.Encode(buffer, true);
			totallen += sizeIndex;

			if (explicitTagging)
			{
				totallen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totallen );
			}

			return totallen;
		}

		
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Null fields are skipped, so a freshly constructed instance still prints its braces.
			if (this.userProfile != null)
			{
				this.userProfile.Print(_out, "userProfile", _level + 1);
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
