/*
 * Reads and writes a result that contains a required ASN.1 NULL and any trailing unknown
 * components as a BER SEQUENCE. Decode clears the fields, requires the NULL as the first element,
 * and stores later components in extElem1. Encode writes the extension, then the NULL, then the
 * SEQUENCE header, and returns the total length. Print shows the present fields as a nested block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnTaskRemoveEntriesResult : Asn1Type
	{

public Asn1Null dummy;
public Asn1OpenExt extElem1;

		public AsnTaskRemoveEntriesResult() 
			: base()
		{
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public void Init()
		{
			dummy = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = ((explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			// Init clears any earlier extension so that it does not outlive a decode of input
			// without one.
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder elemLen = new IntHolder();
			// The required first element is a universal primitive NULL, tag number 5. Without it
			// decoding stops with Asn1MissingRequiredException.
			if (seqContext.MatchElemTag(0, 0, 0x5, elemLen, false))
			{
				dummy = new Asn1Null();
				dummy.Decode(buffer, true, elemLen.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!seqContext.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 0x5))
				{
					throw new Asn1SeqOrderException();
				}
				// Every remaining component up to the end of the sequence is read into extElem1,
				// so that Encode can reproduce it.
				extElem1 = new Asn1OpenExt();
				while (!seqContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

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
			// A null dummy fails here, so callers must assign an Asn1Null first. A NULL
			// contributes 2 bytes, giving 4 in total once the header is added.
			stackLen = dummy.Encode(buffer, true);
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
			    if (dummy != null) dummy.Print(_out, "dummy", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end class AsnTaskRemoveEntriesResult

}
