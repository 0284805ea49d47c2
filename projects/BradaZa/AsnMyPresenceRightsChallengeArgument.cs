using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	/// <summary>
	/// Message argument holding one required contact list, plus any unknown extension elements kept
	/// as raw components.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMyPresenceRightsChallengeArgument : Asn1Type
	{

		public AsnNetDatabaseContactList contactsChallenging;
		public Asn1OpenExt extElem1;

		public AsnMyPresenceRightsChallengeArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnMyPresenceRightsChallengeArgument(AsnNetDatabaseContactList contactsChallenging_)
		{
			contactsChallenging = contactsChallenging_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}			
		
		public void Init()
		{
			contactsChallenging = null;
			extElem1 = null;
		}

		/// <summary>
		/// Fields are cleared by Init before decoding, so a failed decode can leave the object half
		/// filled.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int		totLen;
			Asn1BerDecodeContext		context;
			IntHolder		elemLen = new IntHolder();

			// With explicit tagging the outer SEQUENCE tag is read here, and the indefinite-length
			// marker -9999 is returned for an indefinite-length encoding.
			totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			context = new Asn1BerDecodeContext(buffer, totLen);

			// 
			//  Decode field #0 (contactsChallenging)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false))
			{
				contactsChallenging = new AsnNetDatabaseContactList();
				contactsChallenging.Decode(buffer, true, elemLen.mValue);
			}
			else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// decode extension elements if any
			if (!context.Expired())
			{
				Asn1Tag		peekTag;

				peekTag = buffer.PeekTag();
				// 
				// Added check to see if first extension is in the same group
				// 
				if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) 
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
			{
				extElem1 = null;
			}
// If we are decoding the whole buffer, we will just exit and be fine
// If we are decoding a portion of a buffer, we need to read off 
//   the EOC at the end of the element that has the indefinite length.

			if (explicitTagging && (totLen == -9999)) 
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}

		}

		/// <summary>
		/// BER encoding here writes backwards, so the last field is written first and the SEQUENCE
		/// header goes on last, around the summed length.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int elemLen, totLen = 0;

			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totLen += elemLen;
			}

            // Throws if contactsChallenging is null, because this field is required.
            elemLen = contactsChallenging.Encode(buffer, true);
            totLen += elemLen;

            if (explicitTagging) 
			{
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (contactsChallenging != null)
			{
				contactsChallenging.Print(_out, "contactsChallenging", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end AsnMyPresenceRightsChallengeArgument class
}
