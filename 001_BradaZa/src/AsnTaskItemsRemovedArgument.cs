/*
 * Reads and writes, as a BER SEQUENCE, an argument whose required first element is a
 * UTF8StringList, with any later components kept in an open extension. Decode resets both fields,
 * fails when the list is missing or appears twice, and then drains the rest of the sequence into
 * extElem1. Encode works backwards through the same components and adds the SEQUENCE header last.
 * Print lists the non-null fields with indentation.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnTaskItemsRemovedArgument : Asn1Type
	{

public UTF8StringList u8slistTaskIDs;
public Asn1OpenExt extElem1;

		public AsnTaskItemsRemovedArgument() 
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskItemsRemovedArgument(UTF8StringList u8slistTaskIDs_) 
			: base()
		{
			this.u8slistTaskIDs = u8slistTaskIDs_;
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public void Init()
		{
			// Decode calls Init first, so a field from an earlier decode of this object does not
			// remain when the new input lacks it.
			u8slistTaskIDs = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = ((explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder elemLen = new IntHolder();
			// The list must come first with a universal constructed SEQUENCE tag. A missing or
			// differently tagged element raises Asn1MissingRequiredException.
			if (seqContext.MatchElemTag(0, 0x20, 0x10, elemLen, false))
			{
				u8slistTaskIDs = new UTF8StringList();
				u8slistTaskIDs.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0x20, 0x10))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// The end-of-contents marker is consumed only when this call read the SEQUENCE tag
			// itself and its length was indefinite.
			if (explicitTagging && totalLen == Asn1Const.ASN1_INDEFINITE_LENGTH)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int seqLen = 0;
			int stackLen;
			if (extElem1 != null)
			{
				stackLen = extElem1.Encode(buffer, false);
				seqLen += stackLen;
			}
			// u8slistTaskIDs must be assigned before encoding. The no-argument constructor leaves
			// it null, and this line does not check for null.
			stackLen = u8slistTaskIDs.Encode(buffer, true);
			seqLen += stackLen;
			if (explicitTagging)
			{
				seqLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, seqLen);
			}
			return seqLen;
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			    if (u8slistTaskIDs != null) u8slistTaskIDs.Print(_out, "u8slistTaskIDs", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end class AsnTaskItemsRemovedArgument

}
