using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	/// <summary>
	/// Message argument holding one required client info list, plus any extension elements kept as
	/// raw components.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMyUpdateConnectedClientListArgument : Asn1Type
	{

		public AsnClientInfoList listClientInfos;
		public Asn1OpenExt extElem1;

		public AsnMyUpdateConnectedClientListArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnMyUpdateConnectedClientListArgument(AsnClientInfoList listClientInfos_)
		{
			listClientInfos = listClientInfos_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}			
		
		public void Init()
		{
			listClientInfos = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int		totLen;
			Asn1BerDecodeContext		context;
			IntHolder		elemLen = new IntHolder();

			totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			// The context tracks the remaining length, so Expired tells when this SEQUENCE's
			// contents have all been read.
			context = new Asn1BerDecodeContext(buffer, totLen);

			// 
			//  Decode field #0 (listClientInfos)
			// 
			if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false))
			{
				listClientInfos = new AsnClientInfoList();
				listClientInfos.Decode(buffer, true, elemLen.mValue);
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
		/// The extensions are written first so that they end up last in the output, after
		/// listClientInfos.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{

			int elemLen, totLen = 0;

			if (extElem1 != null)
			{
				elemLen = extElem1.Encode(buffer, false);
				totLen += elemLen;
			}

            // listClientInfos must not be null, because this field is required.
            elemLen = listClientInfos.Encode(buffer, true);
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
			if (listClientInfos != null)
			{
				listClientInfos.Print(_out, "listClientInfos", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end AsnMyUpdateConnectedClientListArgument class
}
