/*
 * Translates a result SEQUENCE containing one required connection-status value and any extension
 * components to and from BER. Decode checks the status tag and decodes the value through its own
 * type. It rejects a second SEQUENCE directly after the status and otherwise keeps the remaining
 * elements as extensions. Encode returns the number of bytes it added, counting the outer header
 * only when tagged explicitly.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUserManagerConnectionStatusResult : Asn1Type
	{
		 public AsnMgmtGetUserManagerConnectionStatusResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUserManagerConnectionStatusResult(AsnMgmtUserManagerConnectionStatus status_) : base()
		{
			this.status = status_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtUserManagerConnectionStatus status;
		public Asn1OpenExt extElem1;

		public void Init()
		{
			status = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :  implicitLength;
			Init();
    
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();
			if (lcxt.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				status = new AsnMgmtUserManagerConnectionStatus();
				status.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
								// Raised when the content starts with a tag other than a
								// constructed SEQUENCE, since status is mandatory.
								throw new Asn1MissingRequiredException(buffer);
			}
			if (!lcxt.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				for(;!lcxt.Expired();)
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			if (explicitTagging && llen == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, len;
			if (extElem1 != null)
			{
				 totalLen += len = extElem1.Encode(buffer, false);
			}
			// status must not be null here. The extension, if any, was written first and so ends
			// up after status in the output.
			totalLen += len = status.Encode(buffer, true);
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (status != null)
				status.Print(_out, "status", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
