/*
 * Holds a SEQUENCE OF the authentication-method enumeration as a plain array. Decode reads
 * explicitly tagged ENUMERATED elements until the enclosing length runs out and copies them into a
 * new array. Encode walks the array backwards so that, with the back-to-front buffer, the output
 * keeps array order. Print lists each element as name[i] at the caller's level.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnLoginV2SupportedAuthMethods : Asn1Type
	{
		public AsnLoginV2SupportedAuthMethods()
			: base()
		{
			this.elements = null;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2SupportedAuthMethods(int numRecords)
		{
			// Allocates slots only; every slot starts null and must be filled before Encode.
			elements = new AsnLoginV2SupportedAuthMethod[numRecords];
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2SupportedAuthMethods(AsnLoginV2SupportedAuthMethod[] elements_)
			: base()
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		}

		public AsnLoginV2SupportedAuthMethod[] elements;

		public override void Decode(Asn1BerDecodeBuffer buffer,bool explicitTagging, int implicitLength)
		{
			int sequenceOfLen =
				explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			System.Collections.ArrayList sequenceOfList = new System.Collections.ArrayList();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceOfLen);
			AsnLoginV2SupportedAuthMethod element_;
			while (!context.Expired())
			{
				element_ = new AsnLoginV2SupportedAuthMethod();
				element_.Decode(buffer, true, 0);
				sequenceOfList.Add(element_);
			}
			// An empty sequence yields a zero-length array, not null.
			elements= new AsnLoginV2SupportedAuthMethod[sequenceOfList.Count];
			Asn1Util.ToArray(sequenceOfList, this.elements);

			if (explicitTagging && (sequenceOfLen == Asn1BerConstants.INDEFINITE_LENGTH))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public	override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			// For [basic, digest], digest is written first, then basic; each is 3 bytes, so 6, and
			// the SEQUENCE header brings the total to 8.
			for (int i = this.elements.Length - 1; i >=0 ; i-- )
			{
				
					encodedLen = this.elements[i].Encode(buffer,true);
				totalEncodedLen += encodedLen;
			}
			
			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			} 

			return totalEncodedLen;
		} 

		public override void Print(System.IO.TextWriter _out,String _varName, int _level)
		{
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					String varName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, varName,_level);
					
				}
			}
			
		}
	}

} // end BradaZa package
