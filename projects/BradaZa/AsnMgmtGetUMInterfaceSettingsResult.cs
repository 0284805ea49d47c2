/*
 * Carries one required nested settings SEQUENCE, plus any extension components, between the public
 * fields and BER. Decode hands the first element's length to the settings type to parse, then
 * collects whatever remains into extElem1. Encode emits the extension before the settings, since
 * the buffer is written back to front. When tagging is explicit, it wraps both in a SEQUENCE
 * header.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUMInterfaceSettingsResult : Asn1Type
	{
		 public AsnMgmtGetUMInterfaceSettingsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUMInterfaceSettingsResult(AsnMgmtUserManagerActiveDirectorySettings settings_) : base()
		{
			this.settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtUserManagerActiveDirectorySettings settings;
		public Asn1OpenExt extElem1;

		public void Init()
		{
			settings = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :  implicitLength;
			Init();
    
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();
			// Form 32 marks a constructed encoding and number 16 the universal SEQUENCE tag, which
			// the settings value must carry.
			if (lcxt.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				settings = new AsnMgmtUserManagerActiveDirectorySettings();
				settings.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
								throw new Asn1MissingRequiredException(buffer);
			}
			if (!lcxt.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Another SEQUENCE right after the settings is treated as a misplaced root element
				// and rejected.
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
			// When the SEQUENCE length came back as -9999, the content ends with an
			// end-of-contents tag, which is consumed here so reading continues after this value.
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
			totalLen += len = settings.Encode(buffer, true);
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
			if (settings != null)
				settings.Print(_out, "settings", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
