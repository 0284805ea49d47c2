/*
 * Reads, writes and prints a BER SEQUENCE with two required universal INTEGERs, minPort and
 * maxPort, in that order, followed by an optional extension. Both fields share the same universal
 * tag, so only their position tells them apart. Decode rejects input that lacks either value, and
 * Encode writes the extension first, then maxPort, then minPort, so that the output reads minPort,
 * maxPort, extension.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	//////////////////////////////////////////////////////////////////
	//
	// Asn1 Class: AsnConfigPorts
	//
	//////////////////////////////////////////////////////////////////

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigPorts : Asn1Type
	{
		public Asn1Integer minPort;

		public Asn1Integer maxPort;

		public Asn1OpenExt extElem1;

		public AsnConfigPorts()
		{
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnConfigPorts(Asn1Integer minPort_, Asn1Integer maxPort_)
		{

			this.minPort = minPort_;
			this.maxPort = maxPort_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnConfigPorts(long minPort_, long maxPort_)
		{

			this.minPort = new Asn1Integer(minPort_);
			this.maxPort = new Asn1Integer(maxPort_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public void Init()
		{
			minPort = null;
			maxPort = null;
			extElem1 = null;

		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);

			IntHolder elemLen = new IntHolder();

			// The first INTEGER is always taken as minPort. No check compares it with maxPort.
			if (context.MatchElemTag(0, 0, 2, elemLen, false))
			{
				this.minPort = new Asn1Integer();
				minPort.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// The second INTEGER becomes maxPort. If the content holds only one INTEGER, this test
			// fails and decoding stops with a missing-required error.
			if (context.MatchElemTag(0, 0, 2, elemLen, false))
			{
				this.maxPort = new Asn1Integer();
				maxPort.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A third INTEGER is treated as a sequence-order error, not as an extension. Any
				// other trailing tag is collected into extElem1.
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

			if (explicitTagging && totalLength == INDEFINITE_LENGTH)
			{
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

			// maxPort is written before minPort so that, in the backward-filled buffer, minPort
			// ends up first in the output.
			encodeLength = maxPort.Encode(buffer, true);
			totalLength += encodeLength;

			encodeLength = minPort.Encode(buffer, true);
			totalLength += encodeLength;

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (minPort != null)
			{
				minPort.Print(_out, "minPort", _level + 1);
			}

			if (maxPort != null)
			{
				maxPort.Print(_out, "maxPort", _level + 1);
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
