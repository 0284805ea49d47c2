/*
 * Maps the BER encoding of a User SEQUENCE to and from a class with twenty-five public fields,
 * each optional and null when absent, plus one holder for unknown extension elements. Decode first
 * clears every field through Init. It then walks the context tags 0 to 25 in order, creating and
 * decoding a field only when its tag comes next, and gathers any unknown trailing elements into
 * extElem1. Encode writes the present fields from last to first and returns the number of bytes
 * written, and Print dumps the present fields as an indented tree. Callers fill the fields through
 * a constructor or directly, then call Encode; Decode can run on a reused instance because it
 * resets all state first.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// ASN.1 type <tt>User</tt>
	/// <p>
	/// ASN.1 Specification (from file UC_Server_Access_ProtocolUMReplicatorASN.asn1):
	/// <br>&nbsp;&nbsp;<tt>User ::= SEQUENCE</tt>
	/// <br>&nbsp;&nbsp;<tt>{</tt>
	/// <br>&nbsp;&nbsp;<tt>    iEnabled [0] INTEGER OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sDNPath [1] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sUserName [2] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sSIPURI [4] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sobjectGUID [5] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sPhoneNumber [6] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sPhoneSecondary [7] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    userMonitorLineList [8] UserMonitorLineList OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    iMonitorLineRights [9] INTEGER OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sSAMAccountName [10] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sPassword [11] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sFirstName [12] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sLastName [13] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sDisplayName [14] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sEMailAdress [15] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sMobilePhone [16] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sCallRecordingNumber [17] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sMailboxNumber [18] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sHomeServer [19] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    iUserStaticRights [20] INTEGER OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    userDynamicRights [21] UserDynamicRightsList OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sSourceDB [22] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sSourceDBID [23] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    u8sSourceDBStore [24] UTF8String OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    optionalParams [25] OptionalParameters OPTIONAL,</tt>
	/// <br>&nbsp;&nbsp;<tt>    ...</tt>
	/// <br>&nbsp;&nbsp;<tt>}</tt>
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUserReplicate : Asn1Type
	{
		/// <summary>
		/// A null value in any of these fields means the element is absent: Decode leaves it null
		/// when its tag does not come next, and Encode and Print skip it. Tag numbers run 0 to 2
		/// and then 4 to 25, and the tag that is written and matched for each field is the number
		/// in its trailing comment.
		/// </summary>
		public Asn1Integer iEnabled; // optional, context tag: [0]
		public Asn1UTF8String u8sDNPath; // optional, context tag: [1]
		public Asn1UTF8String u8sUserName; // optional, context tag: [2]
		public Asn1UTF8String u8sSIPURI; // optional, context tag: [4]
		public Asn1UTF8String u8sobjectGUID; // optional, context tag: [5]
		public Asn1UTF8String u8sPhoneNumber; // optional, context tag: [6]
		public Asn1UTF8String u8sPhoneSecondary; // optional, context tag: [7]
		/// <summary>
		/// The three list and parameter fields (tags 8, 21 and 25) are constructed types, so Decode
		/// and Encode use form bits 32 for them instead of 0. After each of them Decode also
		/// consumes an end-of-contents marker when its length is indefinite.
		/// </summary>
		public AsnUserMonitorLineList userMonitorLineList; // optional, context tag: [8]
		public Asn1Integer iMonitorLineRights; // optional, context tag: [9]
		public Asn1UTF8String u8sSAMAccountName; // optional, context tag: [10]
		public Asn1UTF8String u8sPassword; // optional, context tag: [11]
		public Asn1UTF8String u8sFirstName; // optional, context tag: [12]
		public Asn1UTF8String u8sLastName; // optional, context tag: [13]
		public Asn1UTF8String u8sDisplayName; // optional, context tag: [14]
		public Asn1UTF8String u8sEMailAdress; // optional, context tag: [15]
		public Asn1UTF8String u8sMobilePhone; // optional, context tag: [16]
		public Asn1UTF8String u8sCallRecordingNumber; // optional, context tag: [17]
		public Asn1UTF8String u8sMailboxNumber; // optional, context tag: [18]
		public Asn1UTF8String u8sHomeServer; // optional, context tag: [19]
		public Asn1Integer iUserStaticRights; // optional, context tag: [20]
		public AsnUserDynamicRightsList userDynamicRights; // optional, context tag: [21]
		public Asn1UTF8String u8sSourceDB; // optional, context tag: [22]
		public Asn1UTF8String u8sSourceDBID; // optional, context tag: [23]
		public Asn1UTF8String u8sSourceDBStore; // optional, context tag: [24]
		public AsnOptionalParameters optionalParams; // optional, context tag: [25]
		/// <summary>
		/// Holds every element that follows the known ones and carries a tag this type does not
		/// know, as the extension marker in the SEQUENCE allows. Encode writes it first in its
		/// reversed pass, so these elements come after optionalParams in the output.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		/// <summary>
		/// Leaves every field null, so until fields are assigned, Encode with explicit tagging
		/// writes only the SEQUENCE tag and a zero length. Like the other two constructors, it ends
		/// by calling SetKey with the same value.
		/// </summary>
		public AsnUserReplicate()
		{
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference without copying them, so later changes to those
		/// objects show up in this instance. Pass null for any element that should be left out of
		/// the encoding.
		/// </summary>
		public AsnUserReplicate (
            Asn1Integer iEnabled_,
			Asn1UTF8String u8sDNPath_,
			Asn1UTF8String u8sUserName_,
			Asn1UTF8String u8sSIPURI_,
			Asn1UTF8String u8sobjectGUID_,
			Asn1UTF8String u8sPhoneNumber_,
			Asn1UTF8String u8sPhoneSecondary_,
			AsnUserMonitorLineList userMonitorLineList_,
			Asn1Integer iMonitorLineRights_,
			Asn1UTF8String u8sSAMAccountName_,
			Asn1UTF8String u8sPassword_,
			Asn1UTF8String u8sFirstName_,
			Asn1UTF8String u8sLastName_,
			Asn1UTF8String u8sDisplayName_,
			Asn1UTF8String u8sEMailAdress_,
			Asn1UTF8String u8sMobilePhone_,
			Asn1UTF8String u8sCallRecordingNumber_,
			Asn1UTF8String u8sMailboxNumber_,
			Asn1UTF8String u8sHomeServer_,
			Asn1Integer iUserStaticRights_,
			AsnUserDynamicRightsList userDynamicRights_,
			Asn1UTF8String u8sSourceDB_,
			Asn1UTF8String u8sSourceDBID_,
			Asn1UTF8String u8sSourceDBStore_,
			AsnOptionalParameters optionalParams_
		)
		{
            this.iEnabled = iEnabled_;
			this.u8sDNPath = u8sDNPath_;
			this.u8sUserName = u8sUserName_;
			this.u8sSIPURI = u8sSIPURI_;
			this.u8sobjectGUID = u8sobjectGUID_;
			this.u8sPhoneNumber = u8sPhoneNumber_;
			this.u8sPhoneSecondary = u8sPhoneSecondary_;
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = iMonitorLineRights_;
			this.u8sSAMAccountName = u8sSAMAccountName_;
			this.u8sPassword = u8sPassword_;
			this.u8sFirstName = u8sFirstName_;
			this.u8sLastName = u8sLastName_;
			this.u8sDisplayName = u8sDisplayName_;
			this.u8sEMailAdress = u8sEMailAdress_;
			this.u8sMobilePhone = u8sMobilePhone_;
			this.u8sCallRecordingNumber = u8sCallRecordingNumber_;
			this.u8sMailboxNumber = u8sMailboxNumber_;
			this.u8sHomeServer = u8sHomeServer_;
			this.iUserStaticRights = iUserStaticRights_;
			this.userDynamicRights = userDynamicRights_;
			this.u8sSourceDB = u8sSourceDB_;
			this.u8sSourceDBID = u8sSourceDBID_;
			this.u8sSourceDBStore = u8sSourceDBStore_;
			this.optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Wraps each long and String in a new Asn1Integer or Asn1UTF8String, so all twenty-two of
		/// those fields are non-null afterwards, and Encode calls Encode on every one of them
		/// whatever the argument was. Only the three list and parameter arguments are stored as
		/// given, and only those can be left absent by passing null.
		/// </summary>
		public AsnUserReplicate (
            long iEnabled_,
			String u8sDNPath_,
			String u8sUserName_,
			String u8sSIPURI_,
			String u8sobjectGUID_,
			String u8sPhoneNumber_,
			String u8sPhoneSecondary_,
			AsnUserMonitorLineList userMonitorLineList_,
			long iMonitorLineRights_,
			String u8sSAMAccountName_,
			String u8sPassword_,
			String u8sFirstName_,
			String u8sLastName_,
			String u8sDisplayName_,
			String u8sEMailAdress_,
			String u8sMobilePhone_,
			String u8sCallRecordingNumber_,
			String u8sMailboxNumber_,
			String u8sHomeServer_,
			long iUserStaticRights_,
			AsnUserDynamicRightsList userDynamicRights_,
			String u8sSourceDB_,
			String u8sSourceDBID_,
			String u8sSourceDBStore_,
			AsnOptionalParameters optionalParams_
		)
		{
            // A long always yields an Asn1Integer, so iEnabled is present in the encoding even
            // when the value is 0.
            this.iEnabled = new Asn1Integer(iEnabled_);
			this.u8sDNPath = new Asn1UTF8String(u8sDNPath_);
			this.u8sUserName = new Asn1UTF8String(u8sUserName_);
			this.u8sSIPURI = new Asn1UTF8String(u8sSIPURI_);
			this.u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
			this.u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			this.u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
			this.userMonitorLineList = userMonitorLineList_;
			this.iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
			this.u8sSAMAccountName = new Asn1UTF8String(u8sSAMAccountName_);
			this.u8sPassword = new Asn1UTF8String(u8sPassword_);
			this.u8sFirstName = new Asn1UTF8String(u8sFirstName_);
			this.u8sLastName = new Asn1UTF8String(u8sLastName_);
			this.u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
			this.u8sEMailAdress = new Asn1UTF8String(u8sEMailAdress_);
			this.u8sMobilePhone = new Asn1UTF8String(u8sMobilePhone_);
			this.u8sCallRecordingNumber = new Asn1UTF8String(u8sCallRecordingNumber_);
			this.u8sMailboxNumber = new Asn1UTF8String(u8sMailboxNumber_);
			this.u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
			this.iUserStaticRights = new Asn1Integer(iUserStaticRights_);
			this.userDynamicRights = userDynamicRights_;
			this.u8sSourceDB = new Asn1UTF8String(u8sSourceDB_);
			this.u8sSourceDBID = new Asn1UTF8String(u8sSourceDBID_);
			this.u8sSourceDBStore = new Asn1UTF8String(u8sSourceDBStore_);
			this.optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Returns the instance to the all-absent state, extElem1 included. Decode calls it before
		/// reading so that a reused object keeps no field from an earlier message that the new one
		/// omits.
		/// </summary>
		public void Init ()
		{

            iEnabled = null;
			u8sDNPath = null;
			u8sUserName = null;
			u8sSIPURI = null;
			u8sobjectGUID = null;
			u8sPhoneNumber = null;
			u8sPhoneSecondary = null;
			userMonitorLineList = null;
			iMonitorLineRights = null;
			u8sSAMAccountName = null;
			u8sPassword = null;
			u8sFirstName = null;
			u8sLastName = null;
			u8sDisplayName = null;
			u8sEMailAdress = null;
			u8sMobilePhone = null;
			u8sCallRecordingNumber = null;
			u8sMailboxNumber = null;
			u8sHomeServer = null;
			iUserStaticRights = null;
			userDynamicRights = null;
			u8sSourceDB = null;
			u8sSourceDBID = null;
			u8sSourceDBStore = null;
			optionalParams = null;
			extElem1 = null;
		}

		/// <summary>
		/// Reads the SEQUENCE content from buffer into the fields. With explicitTagging true it
		/// first matches the universal SEQUENCE tag and takes the length from it. With false the
		/// caller has already consumed an outer tag and passes that length as implicitLength, which
		/// is how this class decodes its own children.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// len may be INDEFINITE_LENGTH. The closing end-of-contents marker for that case is
			// consumed at the end of this method only when explicitTagging is set; otherwise the
			// caller consumes it, as this method does after its constructed children.
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();

			// The context bounds tag matching to the len bytes of this SEQUENCE, and Expired below
			// reports when those bytes are used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			// Each successful MatchElemTag call stores the element's content length here, and the
			// Decode call that follows reads that many bytes. The same holder is reused for every
			// element.
			IntHolder lenHolder = new IntHolder ();
			// matching is performed using the following sorted tag list:
			// 128:CLASS_CONTEXT:0 128:CLASS_CONTEXT:1 128:CLASS_CONTEXT:2 128:CLASS_CONTEXT:4 128:CLASS_CONTEXT:5 128:CLASS_CONTEXT:6 128:CLASS_CONTEXT:7 128:CLASS_CONTEXT:32:8 128:CLASS_CONTEXT:9 128:CLASS_CONTEXT:10 128:CLASS_CONTEXT:11 128:CLASS_CONTEXT:12 128:CLASS_CONTEXT:13 128:CLASS_CONTEXT:14 128:CLASS_CONTEXT:15 128:CLASS_CONTEXT:16 128:CLASS_CONTEXT:17 128:CLASS_CONTEXT:18 128:CLASS_CONTEXT:19 128:CLASS_CONTEXT:20 128:CLASS_CONTEXT:32:21 128:CLASS_CONTEXT:22 128:CLASS_CONTEXT:23 128:CLASS_CONTEXT:24 128:CLASS_CONTEXT:32:25

			// match "iEnabled [0] INTEGER OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:0 
			if (context.MatchElemTag ((short)128, (short)0, 0, lenHolder, true)) {
				// Elements are tried once each in ascending tag order, so a field is decoded only
				// if its tag is the very next one. For content tagged [0] then [2]: the [0] check
				// matches, the [1] check fails and leaves u8sDNPath null, and the [2] check
				// matches.
				iEnabled = new Asn1Integer ();
				// Passes false because the match has already consumed the [0] tag and length, so
				// the integer reads only its content bytes.
				iEnabled.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sDNPath [1] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:1 
			if (context.MatchElemTag ((short)128, (short)0, 1, lenHolder, true)) {
				u8sDNPath = new Asn1UTF8String ();
				u8sDNPath.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sUserName [2] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:2 
			if (context.MatchElemTag ((short)128, (short)0, 2, lenHolder, true)) {
				u8sUserName = new Asn1UTF8String ();
				u8sUserName.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sSIPURI [4] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:4 
			if (context.MatchElemTag ((short)128, (short)0, 4, lenHolder, true)) {
				u8sSIPURI = new Asn1UTF8String ();
				u8sSIPURI.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sobjectGUID [5] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:5 
			if (context.MatchElemTag ((short)128, (short)0, 5, lenHolder, true)) {
				u8sobjectGUID = new Asn1UTF8String ();
				u8sobjectGUID.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sPhoneNumber [6] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:6 
			if (context.MatchElemTag ((short)128, (short)0, 6, lenHolder, true)) {
				u8sPhoneNumber = new Asn1UTF8String ();
				u8sPhoneNumber.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sPhoneSecondary [7] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:7 
			if (context.MatchElemTag ((short)128, (short)0, 7, lenHolder, true)) {
				u8sPhoneSecondary = new Asn1UTF8String ();
				u8sPhoneSecondary.Decode (buffer, false, lenHolder.mValue);
			}

			// match "userMonitorLineList [8] UserMonitorLineList OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:32:8 
			if (context.MatchElemTag ((short)128, (short)32, 8, lenHolder, true)) {
				userMonitorLineList = new AsnUserMonitorLineList ();
				userMonitorLineList.Decode (buffer, false, lenHolder.mValue);
				// A constructed element of indefinite length ends with its own end-of-contents
				// marker, which the enclosing decoder matches here to reach the next element.
				// Primitive elements cannot use indefinite length in BER, which is why only tags
				// 8, 21 and 25 have this step.
				if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}

			// match "iMonitorLineRights [9] INTEGER OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:9 
			if (context.MatchElemTag ((short)128, (short)0, 9, lenHolder, true)) {
				iMonitorLineRights = new Asn1Integer ();
				iMonitorLineRights.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sSAMAccountName [10] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:10 
			if (context.MatchElemTag ((short)128, (short)0, 10, lenHolder, true)) {
				u8sSAMAccountName = new Asn1UTF8String ();
				u8sSAMAccountName.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sPassword [11] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:11 
			if (context.MatchElemTag ((short)128, (short)0, 11, lenHolder, true)) {
				u8sPassword = new Asn1UTF8String ();
				u8sPassword.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sFirstName [12] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:12 
			if (context.MatchElemTag ((short)128, (short)0, 12, lenHolder, true)) {
				u8sFirstName = new Asn1UTF8String ();
				u8sFirstName.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sLastName [13] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:13 
			if (context.MatchElemTag ((short)128, (short)0, 13, lenHolder, true)) {
				u8sLastName = new Asn1UTF8String ();
				u8sLastName.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sDisplayName [14] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:14 
			if (context.MatchElemTag ((short)128, (short)0, 14, lenHolder, true)) {
				u8sDisplayName = new Asn1UTF8String ();
				u8sDisplayName.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sEMailAdress [15] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:15 
			if (context.MatchElemTag ((short)128, (short)0, 15, lenHolder, true)) {
				u8sEMailAdress = new Asn1UTF8String ();
				u8sEMailAdress.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sMobilePhone [16] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:16 
			if (context.MatchElemTag ((short)128, (short)0, 16, lenHolder, true)) {
				u8sMobilePhone = new Asn1UTF8String ();
				u8sMobilePhone.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sCallRecordingNumber [17] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:17 
			if (context.MatchElemTag ((short)128, (short)0, 17, lenHolder, true)) {
				u8sCallRecordingNumber = new Asn1UTF8String ();
				u8sCallRecordingNumber.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sMailboxNumber [18] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:18 
			if (context.MatchElemTag ((short)128, (short)0, 18, lenHolder, true)) {
				u8sMailboxNumber = new Asn1UTF8String ();
				u8sMailboxNumber.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sHomeServer [19] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:19 
			if (context.MatchElemTag ((short)128, (short)0, 19, lenHolder, true)) {
				u8sHomeServer = new Asn1UTF8String ();
				u8sHomeServer.Decode (buffer, false, lenHolder.mValue);
			}

			// match "iUserStaticRights [20] INTEGER OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:20 
			if (context.MatchElemTag ((short)128, (short)0, 20, lenHolder, true)) {
				iUserStaticRights = new Asn1Integer ();
				iUserStaticRights.Decode (buffer, false, lenHolder.mValue);
			}

			// match "userDynamicRights [21] UserDynamicRightsList OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:32:21 
			if (context.MatchElemTag ((short)128, (short)32, 21, lenHolder, true)) {
				userDynamicRights = new AsnUserDynamicRightsList ();
				userDynamicRights.Decode (buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
					// Same end-of-contents handling as for userMonitorLineList, here for tag 21.
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}

			// match "u8sSourceDB [22] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:22 
			if (context.MatchElemTag ((short)128, (short)0, 22, lenHolder, true)) {
				u8sSourceDB = new Asn1UTF8String ();
				u8sSourceDB.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sSourceDBID [23] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:23 
			if (context.MatchElemTag ((short)128, (short)0, 23, lenHolder, true)) {
				u8sSourceDBID = new Asn1UTF8String ();
				u8sSourceDBID.Decode (buffer, false, lenHolder.mValue);
			}

			// match "u8sSourceDBStore [24] UTF8String OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:24 
			if (context.MatchElemTag ((short)128, (short)0, 24, lenHolder, true)) {
				u8sSourceDBStore = new Asn1UTF8String ();
				u8sSourceDBStore.Decode (buffer, false, lenHolder.mValue);
			}

			// match "optionalParams [25] OptionalParameters OPTIONAL"
			// element matches tag: 128:CLASS_CONTEXT:32:25 
			if (context.MatchElemTag ((short)128, (short)32, 25, lenHolder, true)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, false, lenHolder.mValue);
				// Same handling for tag 25. After this the known fields are done, and only
				// extension elements or misplaced known ones can remain.
				if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
					MatchTag (buffer, Asn1Tag.EOC);
				}
			}

			// match "extElem1" with extensibility "..."
			if (context.Expired () == false) {
				// PeekTag reads the next tag without consuming it, so the check below can decide
				// whether the remaining bytes are extensions or a misplaced known element.
				Asn1Tag tag = buffer.PeekTag ();
				// A known tag here means that element came after its slot in the order above had
				// already been passed, for example [2] after [5], or came twice, for example a
				// second [0]. Either way the SEQUENCE order is broken and decoding stops with
				// Asn1SeqOrderException. The leading false only opens the chain of ors.
				if ((false || (tag.Equals ((short)128, (short)0, 0))
					|| (tag.Equals ((short)128, (short)0, 1))
					|| (tag.Equals ((short)128, (short)0, 2))
					|| (tag.Equals ((short)128, (short)0, 4))
					|| (tag.Equals ((short)128, (short)0, 5))
					|| (tag.Equals ((short)128, (short)0, 6))
					|| (tag.Equals ((short)128, (short)0, 7))
					|| (tag.Equals ((short)128, (short)32, 8))
					|| (tag.Equals ((short)128, (short)0, 9))
					|| (tag.Equals ((short)128, (short)0, 10))
					|| (tag.Equals ((short)128, (short)0, 11))
					|| (tag.Equals ((short)128, (short)0, 12))
					|| (tag.Equals ((short)128, (short)0, 13))
					|| (tag.Equals ((short)128, (short)0, 14))
					|| (tag.Equals ((short)128, (short)0, 15))
					|| (tag.Equals ((short)128, (short)0, 16))
					|| (tag.Equals ((short)128, (short)0, 17))
					|| (tag.Equals ((short)128, (short)0, 18))
					|| (tag.Equals ((short)128, (short)0, 19))
					|| (tag.Equals ((short)128, (short)0, 20))
					|| (tag.Equals ((short)128, (short)32, 21))
					|| (tag.Equals ((short)128, (short)0, 22))
					|| (tag.Equals ((short)128, (short)0, 23))
					|| (tag.Equals ((short)128, (short)0, 24))
					|| (tag.Equals ((short)128, (short)32, 25)))) {
					throw new Asn1SeqOrderException ();
				}
				// Any other tag starts the extension part, and every remaining element is read
				// into extElem1 in turn.
				extElem1 = new Asn1OpenExt ();
				// Loops until the context bytes are used up, so all trailing unknown elements are
				// kept, not just the first.
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;
			// Only for an explicit SEQUENCE of indefinite length does this method match the
			// closing end-of-contents marker itself. With implicit tagging the caller, which
			// matched the outer tag, consumes it, as this method does after tags 8, 21 and 25.
			if (explicitTagging && len == INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		/// <summary>
		/// Writes the present fields into buffer and returns the number of bytes added. With
		/// explicitTagging false the result covers only the SEQUENCE content, so a caller can put
		/// its own tag in front, as this method does for its children; with true it also writes the
		/// universal SEQUENCE tag and length.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// totalLen sums the content and headers of every component written so far. llen holds
			// only the current component's content length, which is the value its length field
			// must state.
			int totalLen = 0;
			int llen;


			// encode COMPONENTS in reverse order
			if (extElem1 != null) {
				// Each value is written before its tag and length, so the buffer must grow toward
				// the front, and writing components from last to first leaves them in ascending
				// tag order with the extension elements at the end. extElem1 gets no tag of its
				// own because it holds whole elements, tags included.
				llen = extElem1.Encode (buffer, false);
				totalLen += llen;
			}

			if (optionalParams != null) {
				llen = optionalParams.Encode (buffer, false);
				totalLen += llen;
				// Form 32 marks the content as constructed, matching the 32 that Decode expects
				// for tag 25. The header is counted apart from llen because the length field
				// covers only the content.
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)32, 25, llen);
			}

			if (u8sSourceDBStore != null) {
				llen = u8sSourceDBStore.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 24, llen);
			}

			if (u8sSourceDBID != null) {
				llen = u8sSourceDBID.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 23, llen);
			}

			if (u8sSourceDB != null) {
				llen = u8sSourceDB.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 22, llen);
			}

			if (userDynamicRights != null) {
				llen = userDynamicRights.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)32, 21, llen);
			}

			if (iUserStaticRights != null) {
				llen = iUserStaticRights.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 20, llen);
			}

			if (u8sHomeServer != null) {
				llen = u8sHomeServer.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 19, llen);
			}

			if (u8sMailboxNumber != null) {
				llen = u8sMailboxNumber.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 18, llen);
			}

			if (u8sCallRecordingNumber != null) {
				llen = u8sCallRecordingNumber.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 17, llen);
			}

			if (u8sMobilePhone != null) {
				llen = u8sMobilePhone.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 16, llen);
			}

			if (u8sEMailAdress != null) {
				llen = u8sEMailAdress.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 15, llen);
			}

			if (u8sDisplayName != null) {
				llen = u8sDisplayName.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 14, llen);
			}

			if (u8sLastName != null) {
				llen = u8sLastName.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 13, llen);
			}

			if (u8sFirstName != null) {
				llen = u8sFirstName.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 12, llen);
			}

			if (u8sPassword != null) {
				llen = u8sPassword.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 11, llen);
			}

			if (u8sSAMAccountName != null) {
				llen = u8sSAMAccountName.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 10, llen);
			}

			if (iMonitorLineRights != null) {
				llen = iMonitorLineRights.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 9, llen);
			}

			if (userMonitorLineList != null) {
				llen = userMonitorLineList.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)32, 8, llen);
			}

			if (u8sPhoneSecondary != null) {
				llen = u8sPhoneSecondary.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 7, llen);
			}

			if (u8sPhoneNumber != null) {
				llen = u8sPhoneNumber.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 6, llen);
			}

			if (u8sobjectGUID != null) {
				llen = u8sobjectGUID.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 5, llen);
			}

			if (u8sSIPURI != null) {
				llen = u8sSIPURI.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 4, llen);
			}

			if (u8sUserName != null) {
				llen = u8sUserName.Encode (buffer, false);
				totalLen += llen;
				// Example: a u8sUserName of "ab" encodes to 2 content bytes, so llen is 2. The [2]
				// tag takes one byte and the length 2 takes one more, so totalLen grows by 4 here.
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 2, llen);
			}

			if (u8sDNPath != null) {
				llen = u8sDNPath.Encode (buffer, false);
				totalLen += llen;
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 1, llen);
			}

			if (iEnabled != null) {
				llen = iEnabled.Encode (buffer, false);
				totalLen += llen;
				// iEnabled is written last, so it ends up first in the output, right after the
				// SEQUENCE header.
				totalLen += buffer.EncodeTagAndLength ((short)128, (short)0, 0, llen);
			}

			// With every field and extElem1 null, totalLen is still 0 here, and the result is an
			// empty SEQUENCE: the tag and a zero length, two bytes in all.
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}
			// The returned length includes the SEQUENCE header only when explicitTagging is true.
			return totalLen;
		}
		/// <summary>
		/// Writes a readable tree: the name and an opening brace at _level, each present field at
		/// _level + 1 in declaration order, and a closing brace at _level. Absent fields print
		/// nothing, so an empty instance prints just the two brace lines.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (iEnabled != null) {
				iEnabled.Print (_out, "iEnabled", _level + 1);
			}
			if (u8sDNPath != null) {
				u8sDNPath.Print (_out, "u8sDNPath", _level + 1);
			}
			if (u8sUserName != null) {
				u8sUserName.Print (_out, "u8sUserName", _level + 1);
			}
			if (u8sSIPURI != null) {
				u8sSIPURI.Print (_out, "u8sSIPURI", _level + 1);
			}
			if (u8sobjectGUID != null) {
				u8sobjectGUID.Print (_out, "u8sobjectGUID", _level + 1);
			}
			if (u8sPhoneNumber != null) {
				u8sPhoneNumber.Print (_out, "u8sPhoneNumber", _level + 1);
			}
			if (u8sPhoneSecondary != null) {
				u8sPhoneSecondary.Print (_out, "u8sPhoneSecondary", _level + 1);
			}
			if (userMonitorLineList != null) {
				userMonitorLineList.Print (_out, "userMonitorLineList", _level + 1);
			}
			if (iMonitorLineRights != null) {
				iMonitorLineRights.Print (_out, "iMonitorLineRights", _level + 1);
			}
			if (u8sSAMAccountName != null) {
				u8sSAMAccountName.Print (_out, "u8sSAMAccountName", _level + 1);
			}
			if (u8sPassword != null) {
				u8sPassword.Print (_out, "u8sPassword", _level + 1);
			}
			if (u8sFirstName != null) {
				u8sFirstName.Print (_out, "u8sFirstName", _level + 1);
			}
			if (u8sLastName != null) {
				u8sLastName.Print (_out, "u8sLastName", _level + 1);
			}
			if (u8sDisplayName != null) {
				u8sDisplayName.Print (_out, "u8sDisplayName", _level + 1);
			}
			if (u8sEMailAdress != null) {
				u8sEMailAdress.Print (_out, "u8sEMailAdress", _level + 1);
			}
			if (u8sMobilePhone != null) {
				u8sMobilePhone.Print (_out, "u8sMobilePhone", _level + 1);
			}
			if (u8sCallRecordingNumber != null) {
				u8sCallRecordingNumber.Print (_out, "u8sCallRecordingNumber", _level + 1);
			}
			if (u8sMailboxNumber != null) {
				u8sMailboxNumber.Print (_out, "u8sMailboxNumber", _level + 1);
			}
			if (u8sHomeServer != null) {
				u8sHomeServer.Print (_out, "u8sHomeServer", _level + 1);
			}
			if (iUserStaticRights != null) {
				iUserStaticRights.Print (_out, "iUserStaticRights", _level + 1);
			}
			if (userDynamicRights != null) {
				userDynamicRights.Print (_out, "userDynamicRights", _level + 1);
			}
			if (u8sSourceDB != null) {
				u8sSourceDB.Print (_out, "u8sSourceDB", _level + 1);
			}
			if (u8sSourceDBID != null) {
				u8sSourceDBID.Print (_out, "u8sSourceDBID", _level + 1);
			}
			if (u8sSourceDBStore != null) {
				u8sSourceDBStore.Print (_out, "u8sSourceDBStore", _level + 1);
			}
			if (optionalParams != null) {
				optionalParams.Print (_out, "optionalParams", _level + 1);
			}
			// Extension elements print last, after optionalParams, which is also where Encode
			// places them.
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
