/*
 * Holds a single required UTF8String key plus optional trailing extensions as a BER SEQUENCE.
 * Decode resets the state, requires the key first, rejects a second string with the same tag and
 * gathers the rest into extElem1. Encode writes the extension and then the key, and adds the
 * SEQUENCE header only for explicit tagging.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDirectPersistGetMultipleSettingsArgument : Asn1Type	{
		public Asn1UTF8String key;
		public Asn1OpenExt extElem1;

		public AsnMgmtDirectPersistGetMultipleSettingsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtDirectPersistGetMultipleSettingsArgument(Asn1UTF8String key_)
		{
			key = key_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDirectPersistGetMultipleSettingsArgument(string key_)
		{
			key = new Asn1UTF8String(key_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			key = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0,0,12,lenHolder,false))
			{
				key = new Asn1UTF8String();
				key.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				// optional element found
				Asn1Tag nextTag = buffer.PeekTag();
				// A second tag-12 element would be a repeated key, so it raises
				// Asn1SeqOrderException instead of being kept as an extension.
				if (nextTag.Equals(0,0,12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);
			// key is encoded without a null check, so it must be assigned before Encode is called.
			totalLen += key.Encode(buffer, true);

			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		} //  Encode

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (key != null)
                key.Print(_out, "key", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDirectPersistGetMultipleSettingsArgument
}
