/*
 * Encodes and decodes a CHOICE between two UTF8 strings, u8sJwt under context tag [0] and u8sToken
 * under [1], both primitive and implicitly tagged. The choice id set through the constructor or
 * the Set methods drives Encode, ElemName and Print, while Decode sets it from the tag it reads.
 * The explicitTagging argument is not consulted: each alternative's own tag is always read and
 * written.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace  BradaZa
{
	public class AsnLoginV2Token: Asn1Choice
	{
		/// <summary>
		/// These are choice ids, not tag numbers: id 1 goes with tag [0] and id 2 with tag [1].
		/// </summary>
		public const byte _U8SJWT = 1;
		public const byte _U8STOKEN = 2;

		public AsnLoginV2Token() :
			base()
		{
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} 

		public AsnLoginV2Token(byte choiceId_, Asn1Type element_)
			: base()
		{
			SetElement(choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		} 

		public override String ElemName
		{
			get
			{
				switch (choiceID)
				{
					case _U8SJWT:
						{
							return "u8sJwt";
						}
					case _U8STOKEN:
						{
							return "u8sToken";
						}
				} // end switch()
				return "UNDEFINED";
			}
		}

		public  void Set_u8sJwt(Asn1UTF8String value)
		{
			SetElement(_U8SJWT, value);
		}

		public  void Set_u8sToken(Asn1UTF8String value)
		{
			SetElement(_U8STOKEN, value);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength)
		{
			Asn1Tag tlvTag = new Asn1Tag();
			int elemLen;

			buffer.Mark();
			elemLen = buffer.DecodeTagAndLength(tlvTag);

			// The tag and length are already consumed, so the string content is decoded implicitly
			// with elemLen; any other tag fails with Asn1InvalidChoiceOptionException.
			if (tlvTag.Equals(128, 0, 0))
			{
				Asn1UTF8String elementValue = new Asn1UTF8String();
				SetElement(_U8SJWT, elementValue);
				element.Decode(buffer, false, elemLen);
			} // end if
			else if (tlvTag.Equals(128, 0, 1))
			{
				Asn1UTF8String elementValue = new Asn1UTF8String();
				SetElement(_U8STOKEN, elementValue);
				element.Decode(buffer, false, elemLen);
			} // end if
			else
			{
				throw new Asn1InvalidChoiceOptionException(buffer, tlvTag);
			} // end if - else-if...

		} //-- end of Decode method

		public  override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int totalEncodedLen = 0;
			int encodedLen;
			switch (choiceID) {
				case _U8SJWT:
				{
					Asn1UTF8String element = (Asn1UTF8String)GetElement();
					encodedLen = element.Encode(buffer,false);
					totalEncodedLen += encodedLen;
					// Example: a 10-byte string gets a 2-byte [0] header, returning 12.
					totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 0, encodedLen);
					break;
				}
				case _U8STOKEN:
				{
					Asn1UTF8String element = (Asn1UTF8String)GetElement();
					encodedLen = element.Encode(buffer,false);
					totalEncodedLen += encodedLen;
					totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 1, encodedLen);
					break;
				}
				// Reached when the choice id matches neither alternative.
				default:
					throw new Asn1InvalidChoiceOptionException();
			} // end switch

			return totalEncodedLen;
		}

		public override void Print(System.IO.TextWriter _out, String _varName,int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (element != null) {
				element.Print(_out, ElemName, _level + 1);
			} 
			Indent(_out, _level);
			_out.WriteLine("}");
		} 
	}
} // end package
