/*
 * Encodes and decodes, in BER, a SEQUENCE that holds one UTF8String phone number plus any trailing
 * extension elements, and a list type that holds a run of those SEQUENCEs. Decode reads the outer
 * tag and length and walks the contents with a decode context. Unknown trailing elements go into
 * an open extension holder so that Encode can write them back. Encode writes components from last
 * to first, because the outer tag and length are written after the contents, so the buffer fills
 * from the back. Print writes an indented dump wrapped in braces.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	// 
	// ASN.1 SEQUENCE
	// 
	public class AsnUserMonitorLine : Asn1Type
	{
		/// <summary>
		/// Required member: Encode calls it without a null check, so it must be set before
		/// encoding, while Print skips it when it is null.
		/// </summary>
		public Asn1UTF8String u8sPhoneNumber;
		/// <summary>
		/// Null when the decoded SEQUENCE ended right after the phone number.
		/// </summary>
		public Asn1OpenExt extElem1;

		// Default constructor

		public AsnUserMonitorLine() 
		{
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnUserMonitorLine(Asn1UTF8String u8sPhoneNumber_)
		{
			u8sPhoneNumber = u8sPhoneNumber_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnUserMonitorLine(string u8sPhoneNumber_)
		{
			u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		/// <summary>
		/// Clears both fields so that an instance used again keeps nothing from an earlier decode.
		/// </summary>
		public void Init()
		{
		 u8sPhoneNumber = null;
		 extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		 {
			// With explicit tagging the SEQUENCE tag and length are read here; otherwise the
			// caller has already read the tag and passes in the content length.
			int decodeLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :
			                    implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);
			IntHolder elemLen=new IntHolder();

		// Class 0, primitive form, tag number 12 is the universal UTF8String tag, and the phone
		// number must come first or decoding throws.
		if (context.MatchElemTag(0, 0, 12, elemLen, false))
			{
			 u8sPhoneNumber = new Asn1UTF8String();
			 u8sPhoneNumber.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		if (!context.Expired())
		 {
          Asn1Tag tag = buffer.PeekTag();

          // A second UTF8String right after the first is a repeated field, so it is rejected
          // rather than kept as an extension.
          if (tag.Equals(0, 0, 12))
			{
				throw new Asn1SeqOrderException();
			}

			// the next TLV must be ASN.1 Open Type
			extElem1 = new Asn1OpenExt();
			
         while (!context.Expired())
         {
				// collect the open type components and save them for later encoding
				extElem1.DecodeComponent(buffer);
			}
		 }
        else
			extElem1 = null;
		if (explicitTagging)
		 {
			// An indefinite-length encoding ends with an end-of-contents marker, which must be
			// consumed so the buffer stops at the next element.
			if (decodeLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		 }
     }


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null) 
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
				
			// Example: "123" encodes as a tag byte, one length byte and three content bytes, 5 in
			// all; with no extension, explicit tagging adds 2 more and the method returns 7.
			encodeLength = u8sPhoneNumber.Encode(buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) 
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sPhoneNumber != null)
				u8sPhoneNumber.Print(_out, "u8sPhoneNumber",_level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1",_level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	// 
	// ASN.1 SEQUENCE
	// 
	public class AsnUserMonitorLineList : Asn1Type
	{
		/// <summary>
		/// The constructor that takes a count leaves every slot null, and each slot must be filled
		/// before Encode.
		/// </summary>
		public AsnUserMonitorLine[] elements;

		// Constructors

		public AsnUserMonitorLineList() 
		{
			elements = null;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnUserMonitorLineList(int numRecords) 
		{
			elements = new AsnUserMonitorLine[numRecords];
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public AsnUserMonitorLineList(AsnUserMonitorLine[] elements_)
		{
			elements = elements_;
      SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		 {
			int decodeLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :
			                    implicitLength);
			ArrayList listOfElements = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);

			int recordCount = 0;
			AsnUserMonitorLine element;

			while (!context.Expired())
			{
				element = new AsnUserMonitorLine();
				// recordCount stays 0, but because explicitTagging is true each element reads its
				// own SEQUENCE tag and length.
				element.Decode(buffer, true, recordCount);
				listOfElements.Add(element);
			}
			// Example: contents holding two complete element SEQUENCEs loop twice and give an
			// array of length 2, while empty contents give an empty array, not null.
			elements = new AsnUserMonitorLine[listOfElements.Count];
			Asn1Util.ToArray(listOfElements,(Object[]) elements);
			if (explicitTagging)
			 {
				if (decodeLength == Asn1Type.INDEFINITE_LENGTH)
					MatchTag(buffer, Asn1Tag.EOC);
			 }
     }


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			// Going from last to first makes the elements come out in their original order in the
			// buffer, which fills from the back.
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				encodeLength = elements[i].Encode(buffer, true);
				totalLength += encodeLength;
			}

			if (explicitTagging) 
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			// Each element prints at the caller's level under a label such as name[0], and no
			// braces wrap the list.
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					string elemLabel = _varName + "[" + i + "]";
					elements[i].Print(_out, elemLabel, _level);
				}
			}

		}
	}
}
