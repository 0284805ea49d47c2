/*
 * Holds a two-string argument, key and then object name, as a BER SEQUENCE with room for unknown
 * trailing extensions. Decode clears the fields, requires two UTF8String elements in that order,
 * rejects a third one and collects whatever follows into extElem1. Encode writes them back from
 * the extension to the key, so both strings must be set first. Print dumps the non-null fields in
 * an indented block.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtDirectPersistDeleteSettingArgument : Asn1Type	{
		public Asn1UTF8String key;
		public Asn1UTF8String objectName;
		public Asn1OpenExt extElem1;

		public AsnMgmtDirectPersistDeleteSettingArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtDirectPersistDeleteSettingArgument(Asn1UTF8String key_, Asn1UTF8String objectName_)
		{
			key = key_;
			objectName = objectName_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtDirectPersistDeleteSettingArgument(string key_, string objectName_)
		{
			key = new Asn1UTF8String(key_);
			objectName = new Asn1UTF8String(objectName_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			key = null;
			objectName = null;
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
			// Both fields share tag 12, so position alone separates key from objectName.
			if (context.MatchElemTag(0,0,12,lenHolder,false))
			{
				objectName = new Asn1UTF8String();
				objectName.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!context.Expired())
			{
				// optional element found
				Asn1Tag nextTag = buffer.PeekTag();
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
			// The end-of-contents tag is consumed only when MatchTag returned -9999 for the outer
			// header.
			if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen=0;

			// Reverse order (extension, objectName, key) leaves key first in the output once the
			// header is prepended.
			if (extElem1 != null) totalLen += extElem1.Encode(buffer, false);
			totalLen += objectName.Encode(buffer, true);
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

            if (objectName != null)
                objectName.Print(_out, "objectName", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        } // Print

    } // class AsnMgmtDirectPersistDeleteSettingArgument
}
