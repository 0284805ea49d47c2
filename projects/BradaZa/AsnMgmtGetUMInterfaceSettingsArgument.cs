/*
 * Converts a BER SEQUENCE of one required INTEGER plus optional extension components to and from
 * the public fields. Decode reads the integer, then sweeps all remaining content into extElem1.
 * Encode writes the parts in reverse order, because the encode buffer fills from its end toward
 * its start. Print dumps the fields as an indented tree.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUMInterfaceSettingsArgument : Asn1Type
	{
		 public AsnMgmtGetUMInterfaceSettingsArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUMInterfaceSettingsArgument(Asn1Integer iInterfaceType_) : base()
		{
			this.iInterfaceType = iInterfaceType_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		 public AsnMgmtGetUMInterfaceSettingsArgument(long iInterfaceType_) : base()
		{
			this.iInterfaceType = new Asn1Integer(iInterfaceType_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public Asn1Integer iInterfaceType;
		public Asn1OpenExt extElem1;

		public void Init()
		{
			// Decode calls this first, so a reused object keeps nothing from an earlier message.
			iInterfaceType = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :  implicitLength;
			Init();
    
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();
			// Tag class 0, form 0, number 2 is the universal INTEGER tag; if the first element
			// carries any other tag, the required field is missing.
			if (lcxt.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iInterfaceType = new Asn1Integer();
				iInterfaceType.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
								throw new Asn1MissingRequiredException(buffer);
			}
			if (!lcxt.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second INTEGER here would repeat the root field rather than extend it, so it
				// is rejected.
				if (tag.Equals(0, 0, 2))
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
			// Required and not null-checked. For the value 5 with no extension, the integer adds 3
			// bytes and the SEQUENCE header 2 more, so 5 is returned.
			totalLen += len = iInterfaceType.Encode(buffer, true);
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
			if (iInterfaceType != null)
				iInterfaceType.Print(_out, "iInterfaceType", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
