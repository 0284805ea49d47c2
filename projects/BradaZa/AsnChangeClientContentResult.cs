/*
 * Holds one required integer plus any unknown trailing components, and converts them to and from a
 * BER SEQUENCE. Decode reads the integer first, then gathers whatever follows into extElem1.
 * Encode writes the same parts in reverse and adds the SEQUENCE header last. Print dumps the set
 * fields as an indented block.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChangeClientContentResult : Asn1Type
	{
		public Asn1Integer iRevision;
		/// <summary>
		/// Collects the components that follow iRevision in the received SEQUENCE and re-encodes
		/// them unchanged; it stays null when nothing follows the integer.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnChangeClientContentResult()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnChangeClientContentResult(Asn1Integer iRevision_)
		{
			iRevision = iRevision_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnChangeClientContentResult(long iRevision_)
		{
			iRevision = new Asn1Integer(iRevision_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps no values from an earlier decode.
		/// </summary>
		public void Init()
		{
			iRevision = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			IntHolder elemLength = new IntHolder();

			if (context.MatchElemTag(0, 0, 2, elemLength, false))
			{
				iRevision = new Asn1Integer();
				iRevision.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 2))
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

			// A length of -9999 goes with a SEQUENCE closed by an end-of-contents tag, which must
			// be read here so the buffer is left just past this value.
			if (explicitTagging && length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int length;
			if (extElem1 != null)
			{
				length = extElem1.Encode(buffer, false);
				totalLength += length;
			}
			length = iRevision.Encode(buffer, true);
			totalLength += length;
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
			if (iRevision != null)
			{
				iRevision.Print(_out, "iRevision", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
