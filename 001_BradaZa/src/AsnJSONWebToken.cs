/*
 * Converts a BER-encoded SEQUENCE to and from public fields: a header, a payload, a UTF8String
 * signature and any unknown trailing components. Decode reads the three fields in a fixed order
 * and throws when one is absent. Encode writes them back last field first and wraps them in a
 * SEQUENCE tag. Header and payload are handled by their own Decode, Encode and Print.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	
	
	public class AsnJSONWebToken:Asn1Type
{
		
		
		public AsnJSONWebTokenHeader header;
		
		
		public AsnJSONWebTokenPayLoad payload;
		
		
		public Asn1UTF8String signature;
		
		
		/// <summary>
		/// Holds any components found after the signature. It is null when there were none, and
		/// only a non-null value is written by Encode.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnJSONWebToken()
		{
			this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}
		
		
		
		public AsnJSONWebToken(AsnJSONWebTokenHeader header_, AsnJSONWebTokenPayLoad payload_, Asn1UTF8String signature_)
		{
			this.header = header_;
			this.payload = payload_;
			this.signature = signature_;
			this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}
		
		/// <summary>
		/// This overload wraps the text in an Asn1UTF8String. Neither field constructor sets
		/// extElem1.
		/// </summary>
		public AsnJSONWebToken(AsnJSONWebTokenHeader header_, AsnJSONWebTokenPayLoad payload_, System.String signature_)
		{
			this.header = header_;
			this.payload = payload_;
			this.signature = new Asn1UTF8String(signature_);
			this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}
		
		public void  Init()
		{
			this.header = null;
			this.payload = null;
			this.signature = null;
			this.extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			// Clears every field first, so a reused instance keeps nothing from an earlier decode,
			// even if this one throws part way.
			this.Init();
			
			Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, len);
			
			IntHolder lenHolder = new IntHolder();
			// Header and payload share the universal constructed SEQUENCE tag, so only their
			// position tells them apart. A missing one raises Asn1MissingRequiredException.
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 32, 16, lenHolder, false))
			{
				this.header = new AsnJSONWebTokenHeader();
				this.header.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 32, 16, lenHolder, false))
			{
				this.payload = new AsnJSONWebTokenPayLoad();
				this.payload.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (sequenceContext.MatchElemTag(((short) (0 + (0 << 5))), 0, 12, lenHolder, false))
			{
				this.signature = new Asn1UTF8String();
				((Asn1Type) this.signature).Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Leftover content is kept as extensions. A leftover tag equal to a known field's tag
			// means a field is out of order, which raises Asn1SeqOrderException.
			if (!sequenceContext.Expired())
			{
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(((short) (0 + (0 << 5))), 32, 16) || nextTag.Equals(((short) (0 + (0 << 5))), 0, 12)))
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				while (!sequenceContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
				this.extElem1 = null;
			// When the sequence length came back as -9999, the sequence is closed by an EOC tag,
			// and that tag is consumed here.
			if (explicitTagging && (len == - 9999))
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
			return ;
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalCodedLen = 0;
			int encodedLen;
			// Parts are written in reverse, extension first and header last, and the SEQUENCE tag
			// goes in only once the total content length is known. Header, payload and signature
			// must be non-null.
			if (this.extElem1 != null)
			{
				encodedLen = ((Asn1Type) this.extElem1).Encode(buffer, false);
				totalCodedLen += encodedLen;
			}
			encodedLen = ((Asn1Type) this.signature).Encode(buffer, true);
			totalCodedLen += encodedLen;
			encodedLen = this.payload.Encode(buffer, true);
			totalCodedLen += encodedLen;
			encodedLen = this.header.Encode(buffer, true);
			totalCodedLen += encodedLen;
			
			if (explicitTagging)
			{
				totalCodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodedLen);
			}
			return totalCodedLen;
		}
		
		public override void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			if (this.header != null)
				this.header.Print(_out_Renamed, "header", _level + 1);
			if (this.payload != null)
				this.payload.Print(_out_Renamed, "payload", _level + 1);
			if (this.signature != null)
				((Asn1Type) this.signature).Print(_out_Renamed, "signature", _level + 1);
			if (this.extElem1 != null)
				((Asn1Type) this.extElem1).Print(_out_Renamed, "extElem1", _level + 1);
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
	}
}
