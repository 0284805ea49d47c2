/*
 * Converts a BER SEQUENCE of four required components to and from objects: two UTF8 strings, a
 * call-information SEQUENCE and a list SEQUENCE, followed by any extension components. Decode
 * clears the fields with Init, reads the four components in a fixed order and gathers the rest
 * into extElem1. Encode writes them back in reverse order and returns the byte count, and Print
 * dumps the non-null fields as an indented tree.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiNotifyConferenceCreatedArgument : Asn1Type
	{

		/// <summary>
		/// This is the first of two universal UTF8String (tag 12) components; because both strings
		/// share a tag, only their position tells them apart.
		/// </summary>
		public Asn1UTF8String u8sLineMonitorCrossRefID;
		public Asn1UTF8String u8sLinePhoneNumber;
		/// <summary>
		/// Both call-information fields use the universal SEQUENCE tag 16, so they too are
		/// distinguished purely by order.
		/// </summary>
		public AsnCtiCallInformation conferenceControllerCallInfo;
		public AsnCtiCallInformationList conferenceMemberCallInfoList;
		/// <summary>
		/// Holds the components found after the four known ones; it is null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnCtiNotifyConferenceCreatedArgument ()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);

		}

		public AsnCtiNotifyConferenceCreatedArgument
		(
			Asn1UTF8String u8sLineMonitorCrossRefID_,
			Asn1UTF8String u8sLinePhoneNumber_,
			AsnCtiCallInformation conferenceControllerCallInfo_,
			AsnCtiCallInformationList conferenceMemberCallInfoList_
		)
		{
			this.u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
			this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
			this.conferenceControllerCallInfo = conferenceControllerCallInfo_;
			this.conferenceMemberCallInfoList = conferenceMemberCallInfoList_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);

		}

		public AsnCtiNotifyConferenceCreatedArgument
		(
			string u8sLineMonitorCrossRefID_,
			string u8sLinePhoneNumber_,
			AsnCtiCallInformation conferenceControllerCallInfo_,
			AsnCtiCallInformationList conferenceMemberCallInfoList_
		)
		{
			// The two plain strings are wrapped in new Asn1UTF8String objects, and the
			// call-information arguments are stored as given.
			this.u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
			this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			this.conferenceControllerCallInfo = conferenceControllerCallInfo_;
			this.conferenceMemberCallInfoList = conferenceMemberCallInfoList_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);

		}

		public void Init ()
		{
			this.u8sLineMonitorCrossRefID = null;
			this.u8sLinePhoneNumber = null;
			this.conferenceControllerCallInfo = null;
			this.conferenceMemberCallInfoList = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			// Explicit tagging matches the outer SEQUENCE tag and takes its length; otherwise the
			// caller supplies the length of a tag it has already consumed.
			int len = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) :
			implicitLength;
			this.Init();
			Asn1BerDecodeContext context =
			new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			bool seen;

			// Each component must appear in this order, or Asn1MissingRequiredException is thrown;
			// if the sender swaps the two strings, their values are silently swapped here.
			seen = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
			if (seen)
            {
				this.u8sLineMonitorCrossRefID = new Asn1UTF8String();
				this.u8sLineMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			seen = context.MatchElemTag((short)0, (short)0, 12, lenHolder, false);
			if (seen)
            {
				this.u8sLinePhoneNumber = new Asn1UTF8String();
				this.u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			seen = context.MatchElemTag((short)0, (short)32, 16, lenHolder, false);
			if (seen)
            {
				this.conferenceControllerCallInfo = new AsnCtiCallInformation();
				this.conferenceControllerCallInfo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			seen = context.MatchElemTag((short)0, (short)32, 16, lenHolder, false);
			if (seen)
            {
				this.conferenceMemberCallInfoList = new AsnCtiCallInformationList();
				this.conferenceMemberCallInfoList.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Leftover bytes that start with a UTF8String or SEQUENCE tag mean a known component
			// is out of place and raise Asn1SeqOrderException; anything else is read into extElem1
			// until the SEQUENCE's length is used up.
			if (!context.Expired())
            {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short)0, (short)0, 12) ||
						tag.Equals((short)0, (short)32, 16))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
					extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;

			// A length of -9999 means the SEQUENCE is closed by an EOC tag, which is consumed
			// here.
			if (explicitTagging && len == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Writes extElem1 first and u8sLineMonitorCrossRefID last, the reverse of Decode, so all
		/// four required fields must be non-null; the total includes the outer SEQUENCE tag and
		/// length only when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int sizeHolder;
			if (extElem1 != null)
			{
				sizeHolder = this.extElem1.Encode(buffer, false);
				totalLength += sizeHolder;
			}
			sizeHolder = this.conferenceMemberCallInfoList.Encode(buffer, true);
			totalLength += sizeHolder;

			sizeHolder = this.conferenceControllerCallInfo.Encode(buffer, true);
			totalLength += sizeHolder;

			sizeHolder = this.u8sLinePhoneNumber.Encode(buffer, true);
			totalLength += sizeHolder;

			sizeHolder = this.u8sLineMonitorCrossRefID.Encode(buffer, true);
			totalLength += sizeHolder;


			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Each non-null field is printed one level deeper than the "name {" line, and null fields
		/// are skipped rather than shown empty.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.u8sLineMonitorCrossRefID != null)
			{
				this.u8sLineMonitorCrossRefID.Print(_out, "u8sLineMonitorCrossRefID", _level + 1);
			}
			if (this.u8sLinePhoneNumber != null)
			{
				this.u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
			}
			if (this.conferenceControllerCallInfo != null)
			{
				this.conferenceControllerCallInfo.Print(_out, "conferenceControllerCallInfo", _level + 1);
			}
			if (this.conferenceMemberCallInfoList != null)
			{
				this.conferenceMemberCallInfoList.Print(_out, "conferenceMemberCallInfoList", _level + 1);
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
