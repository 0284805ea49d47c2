/*
 * Represents an ASN.1 SEQUENCE of three required fields with universal tags, three optional fields
 * tagged [0] to [2], and an extension slot. Constructors set the required fields, and optionally
 * the other three, either from ASN.1 objects or from plain int, long and string values. Decode
 * reads the fields in declared order and rejects a missing required one. Encode writes them in
 * reverse. Print lists those that are not null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnUMReplicatorBlockTransferUsersArgument : Asn1Type 
	{
		/// <summary>
		/// These are required. Decode always sets them or throws, and Encode uses them without a
		/// null check, so they must be set before encoding.
		/// </summary>
		public AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode enuOperationmode;
		public Asn1Integer iSourceType;
		public Asn1UTF8String u8sSourceComputerName;
		/// <summary>
		/// These are optional and carried under context tags [0], [1] and [2]; a null field is left
		/// out of the encoding.
		/// </summary>
		public UTF8StringList sequ8sObjectUIDsToDelete;
		public AsnUserReplicateList userProfileListToTransfer;
		public AsnUserReplicate userDefaultProfile;
		/// <summary>
		/// Holds components that follow the known fields, so they can be encoded again; it is null
		/// when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnUMReplicatorBlockTransferUsersArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersArgument


		public AsnUMReplicatorBlockTransferUsersArgument(
			AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode enuOperationmode_, 
			Asn1Integer                                                iSourceType_, 
			Asn1UTF8String                                             u8sSourceComputerName_, 
			UTF8StringList                                             sequ8sObjectUIDsToDelete_, 
			AsnUserReplicateList                                       userProfileListToTransfer_, 
			AsnUserReplicate                                           userDefaultProfile_)
  {
  enuOperationmode = enuOperationmode_;
  iSourceType = iSourceType_;
  u8sSourceComputerName = u8sSourceComputerName_;
  sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
  userProfileListToTransfer = userProfileListToTransfer_;
  userDefaultProfile = userDefaultProfile_;
		SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
	} //AsnUMReplicatorBlockTransferUsersArgument

		/// <summary>
		/// Sets only the required fields, so the three optional ones stay null and Encode leaves
		/// them out.
		/// </summary>
		public AsnUMReplicatorBlockTransferUsersArgument(
			AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode enuOperationmode_, 
			Asn1Integer                                       iSourceType_, 
			Asn1UTF8String                                    u8sSourceComputerName_) 
		{
			enuOperationmode = enuOperationmode_;
			iSourceType = iSourceType_;
			u8sSourceComputerName = u8sSourceComputerName_;

			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersArgument


		/// <summary>
		/// Wraps the plain values in their ASN.1 types; enuOperationmode_ is stored as given,
		/// without comparing it to the named codes.
		/// </summary>
		public AsnUMReplicatorBlockTransferUsersArgument(
			int                                               enuOperationmode_ , 
			long                                              iSourceType_      , 
			string                                            u8sSourceComputerName_, 
			UTF8StringList                                    sequ8sObjectUIDsToDelete_, 
			AsnUserReplicateList                              userProfileListToTransfer_, 
			AsnUserReplicate                                  userDefaultProfile_)
		{
			enuOperationmode = new AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode(enuOperationmode_);
			iSourceType = new Asn1Integer(iSourceType_);
			u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
			sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
			userProfileListToTransfer = userProfileListToTransfer_;
			userDefaultProfile = userDefaultProfile_;

			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersArgument

		public AsnUMReplicatorBlockTransferUsersArgument(
			int                                               enuOperationmode_ , 
			long                                              iSourceType_      , 
			string                                            u8sSourceComputerName_) 
		{
			enuOperationmode = new AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode(enuOperationmode_);
			iSourceType = new Asn1Integer(iSourceType_);
			u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);

			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		} //AsnUMReplicatorBlockTransferUsersArgument


		/// <summary>
		/// Clears every field so a reused object keeps nothing from an earlier decode; Decode calls
		/// this before reading.
		/// </summary>
		public void Init() 
		{
			enuOperationmode = null;
			iSourceType = null;
			u8sSourceComputerName = null;
			sequ8sObjectUIDsToDelete = null;
			userProfileListToTransfer = null;
			userDefaultProfile = null;
			extElem1 = null;
		} //Init


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// Explicit tagging reads the outer SEQUENCE tag to get the length; otherwise
			// implicitLength bounds the contents, and a length of -9999 means an end-of-contents
			// marker closes them.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder vlenH = new IntHolder();


			Init();


			// Tags are given as class, form and number: 0,0,10 is universal ENUMERATED, 0,0,2 is
			// INTEGER and 0,0,12 is UTF8String. Each required field must appear at its place in
			// this order, or decoding stops with Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 10, vlenH, false)) 
			{
				enuOperationmode = new AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode();
				enuOperationmode.Decode(buffer, true, vlenH.mValue);
			}else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 2, vlenH, false)) 
			{
				iSourceType = new Asn1Integer();
				iSourceType.Decode(buffer, true, vlenH.mValue);
			}else
				throw new Asn1MissingRequiredException(buffer);


			if (context.MatchElemTag(0, 0, 12, vlenH, false)) 
			{
				u8sSourceComputerName = new Asn1UTF8String();
				u8sSourceComputerName.Decode(buffer, true, vlenH.mValue);
			}else
				throw new Asn1MissingRequiredException(buffer);


			// Class 128 with form 32 is a constructed context-specific tag, here [0], and the list
			// inside is decoded without its own tag. Each optional field is skipped silently when
			// it is absent. An indefinite length (-9999) needs its end-of-contents marker matched
			// here.
			if (context.MatchElemTag(128, 32, 0, vlenH, true)) 
			{
				sequ8sObjectUIDsToDelete = new UTF8StringList();
				sequ8sObjectUIDsToDelete.Decode(buffer, false, vlenH.mValue);

				if (vlenH.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}


			if (context.MatchElemTag(128, 32, 1, vlenH, true)) 
			{
				userProfileListToTransfer = new AsnUserReplicateList();
				userProfileListToTransfer.Decode(buffer, false, vlenH.mValue);

				if (vlenH.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}


			if (context.MatchElemTag(128, 32, 2, vlenH, true)) 
			{
				userDefaultProfile = new AsnUserReplicate();
				userDefaultProfile.Decode(buffer, false, vlenH.mValue);

				if (vlenH.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}


			// Anything left over must be an extension. A known field tag here means the fields
			// were out of order, so Asn1SeqOrderException is thrown. For example, a [1] list
			// followed by a [0] list fails here, because [0] was checked first.
			if (!context.Expired()) 
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 10) || 
					tag.Equals(0, 0, 2) || 
					tag.Equals(0, 0, 12) || 
					tag.Equals(128, 32, 0) || 
					tag.Equals(128, 32, 1) || 
					tag.Equals(128, 32, 2))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt(); 
				while (!context.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;


			if (explicitTagging && totalLength == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} //Decode


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
		{
			// Fields are written from last to first, each tag and length after its contents, so
			// every length is known before its header is written; the method returns the total
			// byte count.
			int totalLength = 0, vlen;

			if (extElem1 != null) {
				vlen = extElem1.Encode(buffer, false);
				totalLength += vlen;
			}

			// Each optional field gets its constructed context tag [2], [1] or [0] around its
			// untagged contents; a null field adds nothing.
			if (userDefaultProfile != null) {
				vlen = userDefaultProfile.Encode(buffer, false);
				totalLength += vlen;
				totalLength += buffer.EncodeTagAndLength(128, 32, 2, vlen);
			}


			if (userProfileListToTransfer != null) {
				vlen = userProfileListToTransfer.Encode(buffer, false);
				totalLength += vlen;
				totalLength += buffer.EncodeTagAndLength(128, 32, 1, vlen);
			}


			if (sequ8sObjectUIDsToDelete != null) {
				vlen = sequ8sObjectUIDsToDelete.Encode(buffer, false);
				totalLength += vlen;
				totalLength += buffer.EncodeTagAndLength(128, 32, 0, vlen);
			}


			// The required fields carry their own universal tags (explicitTagging true) and have
			// no null check, so a null field here throws NullReferenceException.
			vlen = u8sSourceComputerName.Encode(buffer , true);
			totalLength += vlen;


			vlen = iSourceType.Encode(buffer , true);
			totalLength += vlen;


			vlen = enuOperationmode.Encode(buffer , true);
			totalLength += vlen;

			// Without explicit tagging, the caller must supply the outer tag around the summed
			// field sizes.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;

		} //Encode


		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// Prints the name and an opening brace at _level, each non-null field one level
			// deeper, then the closing brace.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (enuOperationmode != null) enuOperationmode.Print(_out, "enuOperationmode", _level + 1);
			if (iSourceType != null) iSourceType.Print(_out, "iSourceType", _level + 1);
			if (u8sSourceComputerName != null) u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);
			if (sequ8sObjectUIDsToDelete != null) sequ8sObjectUIDsToDelete.Print(_out, "sequ8sObjectUIDsToDelete", _level + 1);
			if (userProfileListToTransfer != null) userProfileListToTransfer.Print(_out, "userProfileListToTransfer", _level + 1);
			if (userDefaultProfile != null) userDefaultProfile.Print(_out, "userDefaultProfile", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} //Print

	} //class AsnUMReplicatorBlockTransferUsersArgument

} //namespace BradaZa
