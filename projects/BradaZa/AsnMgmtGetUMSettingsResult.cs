/*
 * Moves one required user-manager settings SEQUENCE and any trailing extension components between
 * BER and the public fields. Decoding fails if the settings element is missing or appears twice in
 * a row. Anything else left inside the SEQUENCE is kept in extElem1, so Encode writes it out
 * again.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUMSettingsResult : Asn1Type
	{
		 public AsnMgmtGetUMSettingsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUMSettingsResult(AsnUserManagerSettings settings_) : base()
		{
			this.settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnUserManagerSettings settings;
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
			if (lcxt.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				// The settings type does its own decoding, given explicit tagging and the length
				// found by the tag match above.
				settings = new AsnUserManagerSettings();
				settings.Decode(buffer, true, lenHolder.mValue);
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
			// settings must be assigned before encoding; unlike Print, this line has no null
			// check.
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
