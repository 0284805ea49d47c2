/*
 * Selects one of four authentication forms and converts the selection to and from BER. Each
 * alternative travels under its own constructed context tag, [0] to [3], which maps to choice ids
 * 1 to 4; Decode, Encode and ElemName all use the id to pick the element type. The Set_ methods
 * and the two-argument constructor store an element together with its id, and Decode installs a
 * fresh element before decoding into it. Print labels the nested output with ElemName.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAuthenticationChoice : Asn1Choice
	{
		/// <summary>
		/// Each choice id is one higher than the context tag number used on the wire: id 1 is [0]
		/// and id 4 is [3].
		/// </summary>
		public const byte _SIMPLE = 1;
		public const byte _SIMPLECRYPT = 2;
		public const byte _WINUSER = 3;
		public const byte _ENHANCED = 4;
		public AsnAuthenticationChoice()
		{
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnAuthenticationChoice(byte choiceId_, Asn1Type element_)
		{
			SetElement(choiceId_, element_);
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		/// <summary>
		/// Gives the name of the selected alternative, which Print uses as the label; an id outside
		/// 1 to 4 yields UNDEFINED.
		/// </summary>
		public override string ElemName
		{
			get
			{
				int id = choiceID;
				int ident = id;
				switch (ident)
				{
					case 1:
					{
						return "simple";
					}
					case 2:
					{
						return "simplecrypt";
					}
					case 3:
					{
						return "winuser";
					}
					case 4:
					{
						return "enhanced";
					}
					default:
					{
						return "UNDEFINED";
					}
				}
			}
		}
		/// <summary>
		/// Each setter replaces any earlier selection, so only the alternative set last is encoded.
		/// </summary>
		public void Set_simple(AsnAuthenticationSimple value)
		{
			SetElement(1, value);
		}
		public void Set_simplecrypt(AsnAuthenticationSimpleCrypt value)
		{
			SetElement(2, value);
		}
		public void Set_winuser(AsnAuthenticationWinuser value)
		{
			SetElement(3, value);
		}
		public void Set_enhanced(AsnAuthenticationEnhanced value)
		{
			SetElement(4, value);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// The choice has no tag of its own, so the next tag is read directly and decides the
			// alternative; explicitTagging does not change this.
			int bufferLength = implicitLength;
			Asn1Tag implicit_tag = new Asn1Tag();
			buffer.Mark();
			// The header is consumed here, and decoded holds the content length that the element
			// then reads without a tag of its own.
			int decoded = buffer.DecodeTagAndLength(implicit_tag);
			// Class 128 with the constructed flag 32 and number 0 selects the simple alternative,
			// which is stored as id 1.
			bool b17 = implicit_tag.Equals(128, 32, 0);
			if (b17)
			{
				AsnAuthenticationSimple component__simple = new AsnAuthenticationSimple();
				SetElement(1, component__simple);
				element.Decode(buffer, false, decoded);
				// An indefinite-length alternative ends with an end-of-contents marker, which must
				// be consumed after its content.
				bool b18 = decoded == -9999;
				if (b18)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			else
			{
				bool b19 = implicit_tag.Equals(128, 32, 1);
				if (b19)
				{
					AsnAuthenticationSimpleCrypt component__simplecrypt = new AsnAuthenticationSimpleCrypt();
					SetElement(2, component__simplecrypt);
					element.Decode(buffer, false, decoded);
					bool b20 = decoded == -9999;
					if (b20)
					{
						MatchTag(buffer, Asn1Tag.EOC);
					}
				}
				else
				{
					bool b21 = implicit_tag.Equals(128, 32, 2);
					if (b21)
					{
						AsnAuthenticationWinuser component__winuser = new AsnAuthenticationWinuser();
						SetElement(3, component__winuser);
						element.Decode(buffer, false, decoded);
						bool b22 = decoded == -9999;
						if (b22)
						{
							MatchTag(buffer, Asn1Tag.EOC);
						}
					}
					else
					{
						bool b23 = implicit_tag.Equals(128, 32, 3);
						if (b23)
						{
							AsnAuthenticationEnhanced component__enhanced = new AsnAuthenticationEnhanced();
							SetElement(4, component__enhanced);
							element.Decode(buffer, false, decoded);
							bool b24 = decoded == -9999;
							if (b24)
							{
								MatchTag(buffer, Asn1Tag.EOC);
							}
						}
						else
						{
							// A tag that matches none of the four alternatives fails here.
							throw new Asn1InvalidChoiceOptionException(buffer, implicit_tag);
						}
					}
				}
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int id = choiceID;
			int ident = id;
			// Example: after Set_winuser, choiceID is 3. The element is encoded without its
			// SEQUENCE tag and wrapped in [2] constructed, the same tag that Decode maps back to
			// id 3.
			switch (ident)
			{
				case 1:
				{
					AsnAuthenticationSimple component__simple = ((AsnAuthenticationSimple)(GetElement()));
					int bytesEncoded;
					bytesEncoded = component__simple.Encode(buffer, false);
					totalEncodedLength += bytesEncoded;
					totalEncodedLength += buffer.EncodeTagAndLength(128, 32, 0, bytesEncoded);
					break;
				}
				case 2:
				{
					AsnAuthenticationSimpleCrypt component__simplecrypt = ((AsnAuthenticationSimpleCrypt)(GetElement()));
					int bytesEncoded;
					bytesEncoded = component__simplecrypt.Encode(buffer, false);
					totalEncodedLength += bytesEncoded;
					totalEncodedLength += buffer.EncodeTagAndLength(128, 32, 1, bytesEncoded);
					break;
				}
				case 3:
				{
					AsnAuthenticationWinuser component__winuser = ((AsnAuthenticationWinuser)(GetElement()));
					int bytesEncoded;
					bytesEncoded = component__winuser.Encode(buffer, false);
					totalEncodedLength += bytesEncoded;
					totalEncodedLength += buffer.EncodeTagAndLength(128, 32, 2, bytesEncoded);
					break;
				}
				case 4:
				{
					AsnAuthenticationEnhanced component__enhanced = ((AsnAuthenticationEnhanced)(GetElement()));
					int bytesEncoded;
					bytesEncoded = component__enhanced.Encode(buffer, false);
					totalEncodedLength += bytesEncoded;
					totalEncodedLength += buffer.EncodeTagAndLength(128, 32, 3, bytesEncoded);
					break;
				}
				default:
				{
					// Reached when no alternative has been set or the id is out of range.
					throw new Asn1InvalidChoiceOptionException();
				}
			}
			return totalEncodedLength;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// With no selection, only the empty braces are printed.
			bool b25 = element != null;
			if (b25)
			{
				element.Print(_out, ElemName, _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
