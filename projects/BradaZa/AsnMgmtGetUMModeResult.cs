/*
 * Encodes and decodes a BER SEQUENCE whose only root field is a required INTEGER, iType, with room
 * for extension components after it. The long constructor wraps its argument in an Asn1Integer.
 * Decode fills the fields in wire order, and Encode produces them in reverse, returning the total
 * byte count it added to the buffer.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUMModeResult : Asn1Type
	{
		 public AsnMgmtGetUMModeResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUMModeResult(Asn1Integer iType_) : base()
		{
			this.iType = iType_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		 public AsnMgmtGetUMModeResult(long iType_) : base()
		{
			this.iType = new Asn1Integer(iType_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public Asn1Integer iType;
		public Asn1OpenExt extElem1;

		public void Init()
		{
			// Both fields reset to null, matching an object built by the parameterless
			// constructor.
			iType = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is checked and its length read here;
			// otherwise the caller has already consumed the tag and passes the length in.
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :  implicitLength;
			Init();
    
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();
			if (lcxt.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
								throw new Asn1MissingRequiredException(buffer);
			}
			if (!lcxt.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 2))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				// Each pass adds one more component to extElem1 until the bytes bounded by llen
				// are used up.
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
			totalLen += len = iType.Encode(buffer, true);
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
			if (iType != null)
				iType.Print(_out, "iType", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
