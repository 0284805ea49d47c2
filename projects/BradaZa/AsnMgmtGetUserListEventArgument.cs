/*
 * Serializes an event argument as a BER SEQUENCE holding one required user-profile data list and
 * optional extension components. Decode requires the list to come first and not repeat directly
 * after itself, then absorbs the rest into extElem1. Encode and Print walk the same two fields,
 * Encode in reverse wire order.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class AsnMgmtGetUserListEventArgument : Asn1Type
	{
		 public AsnMgmtGetUserListEventArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		 public AsnMgmtGetUserListEventArgument(AsnMgmtUserProfileDataList userProfileDataList_) : base()
		{
			this.userProfileDataList = userProfileDataList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtUserProfileDataList userProfileDataList;
		public Asn1OpenExt extElem1;

		public void Init()
		{
			userProfileDataList = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :  implicitLength;
			// Cleared before any read, so if the required-element check throws, both fields are
			// already null.
			Init();
    
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, llen);
			IntHolder lenHolder = new IntHolder();
			if (lcxt.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				userProfileDataList = new AsnMgmtUserProfileDataList();
				userProfileDataList.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
								throw new Asn1MissingRequiredException(buffer);
			}
			if (!lcxt.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Example: a list followed by an INTEGER passes this check, and the INTEGER lands
				// in extElem1; a list followed by a second list throws.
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
			// Written after the extension, so in the finished buffer the list precedes it,
			// matching the order Decode expects.
			totalLen += len = userProfileDataList.Encode(buffer, true);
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
			if (userProfileDataList != null)
				userProfileDataList.Print(_out, "userProfileDataList", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
