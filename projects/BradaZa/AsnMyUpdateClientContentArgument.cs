using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	/// <summary>
	/// Message argument holding one required UTF8 revision string, plus any extension elements kept
	/// as raw components.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMyUpdateClientContentArgument : Asn1Type
	{

		public Asn1UTF8String u8sNewRevision;
		public Asn1OpenExt extElem1;

		public AsnMyUpdateClientContentArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnMyUpdateClientContentArgument(Asn1UTF8String u8sNewRevision_)
		{
			u8sNewRevision = u8sNewRevision_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}			

		/// <summary>
		/// Convenience constructor that wraps a plain string as a UTF8String.
		/// </summary>
		public AsnMyUpdateClientContentArgument(string u8sNewRevision_)
		{
			u8sNewRevision = new Asn1UTF8String(u8sNewRevision_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}			
		
		public void Init()
		{
			u8sNewRevision = null;
			extElem1 = null;
		}

		/// <summary>
		/// Decoding runs in order: the outer tag, then the required field, then any remaining bytes
		/// as extensions, then the EOC if the length was indefinite.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int		totLen;
			Asn1BerDecodeContext		context;
			IntHolder		elemLen = new IntHolder();

			totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			context = new Asn1BerDecodeContext(buffer, totLen);

			// 
			//  Decode field #0 (u8sNewRevision)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false))
			{
				u8sNewRevision = new Asn1UTF8String();
				u8sNewRevision.Decode(buffer, true, elemLen.mValue);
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
				if (peekTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) 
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
		/// Fields are written in reverse order because the encode buffer fills from the end toward
		/// the start.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int elemLen, totLen = 0;

			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totLen += elemLen;
			}

            // u8sNewRevision must be set before encoding, or this throws.
            elemLen = u8sNewRevision.Encode(buffer, true);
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
			if (u8sNewRevision != null)
			{
				u8sNewRevision.Print(_out, "u8sNewRevision", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end AsnMyUpdateClientContentArgument class
}
