/*
 * Represents a computer profile plus a UTF-8 transaction ID as a BER-encoded ASN.1 SEQUENCE that
 * tolerates unknown trailing extension elements. Decode reads both required components in fixed
 * order and gathers anything left into extElem1. Encode writes the fields back in reverse order,
 * and Print renders them as an indented tree.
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
		public class AsnUserManagerUMSetComputerProfileArgument : Asn1Type
	{

		public AsnComputerProfile computerProfile;
		public Asn1UTF8String u8sTransactionID;
		public Asn1OpenExt extElem1;

		public  AsnUserManagerUMSetComputerProfileArgument()
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public  AsnUserManagerUMSetComputerProfileArgument(AsnComputerProfile computerProfile_,	Asn1UTF8String u8sTransactionID_)
		{
			this.computerProfile = computerProfile_;
			this.u8sTransactionID = u8sTransactionID_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public  AsnUserManagerUMSetComputerProfileArgument(AsnComputerProfile computerProfile_,	string u8sTransactionID_)
		{
			this.computerProfile = computerProfile_;
			this.u8sTransactionID = new Asn1UTF8String(u8sTransactionID_);
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public void Init()
		{
			this.computerProfile = null;
			this.u8sTransactionID = null;
			this.extElem1 = null;
			
			
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is consumed here and MatchTag's result
			// becomes the context length; otherwise the caller-supplied length is used unchanged.
			int implTag = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);

			IntHolder lenHolderNeededByEncoder = new IntHolder();

			// Universal class, constructed form, tag number 16 is the nested SEQUENCE holding the
			// profile; if it is absent, decoding stops with an exception because the component is
			// required.
			if (context.MatchElemTag(((short)0), ((short)32), 16, lenHolderNeededByEncoder, false))
			{
				this.computerProfile = new AsnComputerProfile();
				this.computerProfile.Decode( buffer, true, lenHolderNeededByEncoder.mValue);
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
				// A leftover element carrying either known tag means a component was repeated or
				// out of order, so it is rejected instead of being kept as an extension.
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

			// When MatchTag returned -9999, the contents end with an end-of-contents marker, which
			// must be consumed so the buffer is left just past this value.
			if (explicitTagging && implTag == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )
		{
			int totallen = 0;
			int sizeIndex = 0;

			// Components are written last to first, the reverse of decode order, so the buffer
			// fills from its end and the SEQUENCE header written afterward lands in front.
			if (this.extElem1 != null)
			{
				sizeIndex = extElem1.Encode(buffer, false);
				totallen += sizeIndex;
			}
			sizeIndex = this.u8sTransactionID.Encode(buffer, true);
			totallen += sizeIndex;

			sizeIndex = this.computerProfile.Encode(buffer, true);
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

			if (this.computerProfile != null)
			{
				this.computerProfile.Print(_out, "computerProfile", _level + 1);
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
