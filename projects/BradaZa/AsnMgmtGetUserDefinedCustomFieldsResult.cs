/*
 * Wraps a required string-pair list in a BER SEQUENCE that may also carry extension components. On
 * decode the list must be the first element, tagged as a constructed SEQUENCE, and the extension
 * check runs only if bytes remain. Encode adds the list's own tagged encoding after the extension
 * and, when explicitly tagged, the outer SEQUENCE header last.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUserDefinedCustomFieldsResult : Asn1Type
	{
		 public AsnMgmtGetUserDefinedCustomFieldsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUserDefinedCustomFieldsResult(AsnStringPairList mapCustomFields_) : base()
		{
			this.mapCustomFields = mapCustomFields_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnStringPairList mapCustomFields;
		public Asn1OpenExt extElem1;

		public void Init()
		{
			mapCustomFields = null;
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
				mapCustomFields = new AsnStringPairList();
				mapCustomFields.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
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
				// An empty remainder leaves extElem1 null, so Encode writes nothing for it.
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
			// The list is encoded with explicit tagging, so the length it returns counts its own
			// tag and length bytes.
			totalLen += len = mapCustomFields.Encode(buffer, true);
			if (explicitTagging)
			{
				// totalLen already covers both components here, so the header's length field
				// equals the content size.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (mapCustomFields != null)
				mapCustomFields.Print(_out, "mapCustomFields", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
