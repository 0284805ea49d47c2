/*
 * Converts a result holding one required task list, plus any trailing unknown components, to and
 * from a BER SEQUENCE. Decode clears both fields through Init, requires the list as the first
 * element, and then gathers whatever remains inside the sequence into extElem1. Encode handles the
 * same components in reverse order and writes the SEQUENCE header last, returning the number of
 * bytes it wrote. Print writes the fields that are set as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnTaskGetEntriesResult : Asn1Type
	{

public AsnNetDatabaseTaskList listTasks;
public Asn1OpenExt extElem1;

		public AsnTaskGetEntriesResult() 
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskGetEntriesResult(AsnNetDatabaseTaskList listTasks_) 
			: base()
		{
			this.listTasks = listTasks_;
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public void Init()
		{
			listTasks = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is read here and its length is used.
			// Otherwise the caller has already consumed the tag and passes the length in.
			int totalLen = ((explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder elemLen = new IntHolder();
			if (seqContext.MatchElemTag(0, 0x20, 0x10, elemLen, false))
			{
				listTasks = new AsnNetDatabaseTaskList();
				listTasks.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second universal SEQUENCE right after the list would repeat the list element,
				// so it is rejected instead of being stored as an extension.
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

			// An indefinite-length SEQUENCE ends with an end-of-contents marker. Only an
			// explicitly tagged call opened that SEQUENCE, so only that call consumes the marker.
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
			// listTasks must be set before encoding, because unlike Print this line has no null
			// check.
			stackLen = listTasks.Encode(buffer, true);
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
			    if (listTasks != null) listTasks.Print(_out, "listTasks", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end class AsnTaskGetEntriesResult

}
