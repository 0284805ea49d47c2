/*
 * Defines BER-coded ASN.1 records built on the Asn1 runtime: a server record, a SEQUENCE OF those
 * records, a settings record that holds that list, and a transfer-argument record. Each Decode
 * reads its fields' tags in a fixed order and throws Asn1MissingRequiredException when a required
 * one is absent. It then gathers any trailing unrecognised components into an Asn1OpenExt. Each
 * Encode walks the same fields in reverse, extension first and SEQUENCE header last, and returns
 * the bytes it wrote. The settings record hands its own-servers field to the list type, which
 * decodes and encodes each entry through the server record.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.IO;

namespace BradaZa
{

	/// <summary>
	/// SEQUENCE of five required fields: two INTEGERs and two UTF8Strings in the order INTEGER,
	/// UTF8String, UTF8String, INTEGER, followed by a UTF8StringList, plus an optional open
	/// extension. Decode and Encode must agree on this field order.
	/// </summary>
	public class AsnAVStunOrTurnServer : Asn1Type {
		public Asn1Integer iType;
		public Asn1UTF8String u8sUsername;
		public Asn1UTF8String u8sPassword;
		public Asn1Integer iTTLSeconds;
		public UTF8StringList u8slistStrUris;
		/// <summary>
		/// Holds every component found after the last known field when decoding; null when there
		/// were none, and when null Encode writes no extension bytes.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnAVStunOrTurnServer() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnAVStunOrTurnServer(Asn1Integer iType_,Asn1UTF8String u8sUsername_,Asn1UTF8String u8sPassword_,Asn1Integer iTTLSeconds_,UTF8StringList u8slistStrUris_) {
			iType = iType_;
			u8sUsername = u8sUsername_;
			u8sPassword = u8sPassword_;
			iTTLSeconds = iTTLSeconds_;
			u8slistStrUris = u8slistStrUris_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps the plain long and string values in new Asn1Integer and Asn1UTF8String objects;
		/// the URI list is stored as the reference passed in.
		/// </summary>
		public AsnAVStunOrTurnServer(long iType_,string u8sUsername_,string u8sPassword_,long iTTLSeconds_,UTF8StringList u8slistStrUris_) {
			iType = new Asn1Integer(iType_);
			u8sUsername = new Asn1UTF8String(u8sUsername_);
			u8sPassword = new Asn1UTF8String(u8sPassword_);
			iTTLSeconds = new Asn1Integer(iTTLSeconds_);
			u8slistStrUris = u8slistStrUris_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Clears every field so that a decode into a reused object leaves no value from an earlier
		/// decode behind.
		/// </summary>
		public void Init()		{
			iType = null;
			u8sUsername = null;
			u8sPassword = null;
			iTTLSeconds = null;
			u8slistStrUris = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is matched here and its length returned;
			// otherwise the caller has already consumed the tag and supplies the length.
			int vlenAsnAVStunOrTurnServer =
				explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, vlenAsnAVStunOrTurnServer);
			IntHolder lenhold = new IntHolder();
			// Universal class, primitive, tag number 2 is the BER INTEGER tag; MatchElemTag stores
			// the element's content length in lenhold for the Decode call below.
			if (context.MatchElemTag(0x0, 0x0, 2, lenhold, false))
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Tag number 12 is UTF8String; the user name and the password share this tag, so only
			// their position tells them apart.
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				u8sUsername = new Asn1UTF8String();
				u8sUsername.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 2, lenhold, false))
			{
				iTTLSeconds = new Asn1Integer();
				iTTLSeconds.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// 0x20 marks a constructed encoding and 16 is SEQUENCE, the tag the URI list must
			// carry.
			if (context.MatchElemTag(0x0, 0x20, 16, lenhold, false))
			{
				u8slistStrUris = new UTF8StringList();
				u8slistStrUris.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Anything left in the SEQUENCE after the five required fields is treated as extension
			// content.
			if (!context.Expired())
			{
				Asn1Tag tagAsnAVStunOrTurnServer19
					= buffer.PeekTag();
				// A leftover element carrying one of the known fields' tags means fields arrived
				// out of order or repeated, so it is rejected instead of being swallowed as an
				// extension.
				if ((tagAsnAVStunOrTurnServer19.Equals(0x0, 0x0,
							2) ||
						tagAsnAVStunOrTurnServer19.Equals(0x0, 0x0,
							12) ||
						tagAsnAVStunOrTurnServer19.Equals(0x0, 0x20,
							16) ||
						tagAsnAVStunOrTurnServer19.Equals(0x0, 0x0,
							12)))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 =
					new Asn1OpenExt();
				// Every remaining component, whatever its tag, is appended to the open extension
				// until the SEQUENCE content is used up.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// -9999 is the length value for which the closing end-of-contents marker must still be
			// matched, as in BER's indefinite-length form.
			if (explicitTagging && vlenAsnAVStunOrTurnServer == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode

		/// <summary>
		/// Requires iType, u8sUsername, u8sPassword, iTTLSeconds and u8slistStrUris to be non-null;
		/// a null one throws NullReferenceException here. Fields are written last-to-first and the
		/// header after them, so the buffer is filled from the back.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlenAsnAVStunOrTurnServer = 0, lenAsnAVStunOrTurnServer;
			if (extElem1 != null) {
				lenAsnAVStunOrTurnServer = extElem1.Encode(buffer, false);
				totlenAsnAVStunOrTurnServer += lenAsnAVStunOrTurnServer;
			}
			// Each field is encoded with its own tag (true) and its full length is added to the
			// running content total.
			lenAsnAVStunOrTurnServer = u8slistStrUris.Encode(buffer, true);
			totlenAsnAVStunOrTurnServer += lenAsnAVStunOrTurnServer;
			lenAsnAVStunOrTurnServer = iTTLSeconds.Encode(buffer, true);
			totlenAsnAVStunOrTurnServer += lenAsnAVStunOrTurnServer;
			lenAsnAVStunOrTurnServer = u8sPassword.Encode(buffer, true);
			totlenAsnAVStunOrTurnServer += lenAsnAVStunOrTurnServer;
			lenAsnAVStunOrTurnServer = u8sUsername.Encode(buffer, true);
			totlenAsnAVStunOrTurnServer += lenAsnAVStunOrTurnServer;
			lenAsnAVStunOrTurnServer = iType.Encode(buffer, true);
			totlenAsnAVStunOrTurnServer += lenAsnAVStunOrTurnServer;
			// Example: if the fields add up to 20 bytes, the SEQUENCE tag and a one-byte length
			// add 2, so 22 is returned.
			if (explicitTagging) {
				totlenAsnAVStunOrTurnServer += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlenAsnAVStunOrTurnServer);
			}
			return totlenAsnAVStunOrTurnServer;
		} // Encode

		/// <summary>
		/// Prints only non-null fields, each one level deeper than the enclosing braces.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iType != null) iType.Print(_out, "iType", _level+1);
			if (u8sUsername != null) u8sUsername.Print(_out, "u8sUsername", _level+1);
			if (u8sPassword != null) u8sPassword.Print(_out, "u8sPassword", _level+1);
			if (iTTLSeconds != null) iTTLSeconds.Print(_out, "iTTLSeconds", _level+1);
			if (u8slistStrUris != null) u8slistStrUris.Print(_out, "u8slistStrUris", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	}

	/// <summary>
	/// SEQUENCE OF server records, held as an array; Decode replaces the array and Encode reads it.
	/// </summary>
	public class AsnAVStunOrTurnServerList : Asn1Type {
		public AsnAVStunOrTurnServer[] elements;
		
		public AsnAVStunOrTurnServerList() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Allocates numRecords null slots that the caller must fill before Encode.
		/// </summary>
		public AsnAVStunOrTurnServerList(int numRecords) {
			elements = new AsnAVStunOrTurnServer[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnAVStunOrTurnServerList(AsnAVStunOrTurnServer[] elements_) {
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Decodes server records one by one until the list's content is used up. Empty content
		/// yields a zero-length array, not null.
		/// </summary>
		public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int vlenAsnAVStunOrTurnServerList =
				explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength;
			ArrayList listAsnAVStunOrTurnServerList = new ArrayList();
			Asn1BerDecodeContext context = 
				new Asn1BerDecodeContext(buffer, vlenAsnAVStunOrTurnServerList);
			AsnAVStunOrTurnServer compAsnAVStunOrTurnServerList;
			int indexAsnAVStunOrTurnServerList = 0;
			while (!context.Expired()) {
				compAsnAVStunOrTurnServerList = new AsnAVStunOrTurnServer();
				// Decoding with explicit tagging makes each element read its own SEQUENCE header,
				// so the third argument is not used for its length.
				compAsnAVStunOrTurnServerList.Decode(buffer, true, indexAsnAVStunOrTurnServerList);
				listAsnAVStunOrTurnServerList.Add(compAsnAVStunOrTurnServerList);
			}
			// The ArrayList is copied into a correctly sized typed array once the count is known.
			elements = new AsnAVStunOrTurnServer[listAsnAVStunOrTurnServerList.Count];
			ArrayList o = listAsnAVStunOrTurnServerList; object[] a = elements;
			Asn1Util.ToArray(o, a);
			// Same end-of-contents handling as in the server record when the list length was
			// -9999.
			if (explicitTagging && (vlenAsnAVStunOrTurnServerList == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode
	
		/// <summary>
		/// elements and every entry in it must be non-null, or a NullReferenceException is thrown.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlenAsnAVStunOrTurnServerList = 0, lenAsnAVStunOrTurnServerList;
			// Runs from the last element down to the first so that, written into the back-filled
			// buffer, the elements end up in array order.
			for (int i=elements.Length-1; i>=0 ; i--) {
				lenAsnAVStunOrTurnServerList = elements[i].Encode(buffer, true);
				totlenAsnAVStunOrTurnServerList += lenAsnAVStunOrTurnServerList;
			} // for
			
			if (explicitTagging) {
				totlenAsnAVStunOrTurnServerList += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlenAsnAVStunOrTurnServerList);
			}
			return totlenAsnAVStunOrTurnServerList;
		} // Encode
		
		/// <summary>
		/// Prints each element at the caller's level under the name varName[i], e.g. "list[0]",
		/// with no enclosing braces; a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			if (elements != null) {
				for (int i=0; i<elements.Length; i++) {
					string sAsnAVStunOrTurnServerList;
					sAsnAVStunOrTurnServerList = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, sAsnAVStunOrTurnServerList, _level);
				} // for
			}
		} // Print
		
	}


	/// <summary>
	/// SEQUENCE of four required fields: an INTEGER provider type, the list of own servers, a
	/// UTF8String provider name and a string-pair list. Like the server record, it has an optional
	/// open extension.
	/// </summary>
	public class AsnAVStunOrTurnSettings : Asn1Type {
		public Asn1Integer iTurnProviderType;
		/// <summary>
		/// Decoded and encoded through AsnAVStunOrTurnServerList, so an empty list still occupies a
		/// SEQUENCE header.
		/// </summary>
		public AsnAVStunOrTurnServerList listOwnServers;
		public Asn1UTF8String u8sTURNProvider;
		public AsnStringPairList u8spairlistProviderParams;
		public Asn1OpenExt extElem1;
		public AsnAVStunOrTurnSettings() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnAVStunOrTurnSettings(Asn1Integer iTurnProviderType_,AsnAVStunOrTurnServerList listOwnServers_,Asn1UTF8String u8sTURNProvider_,AsnStringPairList u8spairlistProviderParams_) {
			iTurnProviderType = iTurnProviderType_;
			listOwnServers = listOwnServers_;
			u8sTURNProvider = u8sTURNProvider_;
			u8spairlistProviderParams = u8spairlistProviderParams_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps the long and string values in new ASN.1 objects; both list arguments are stored as
		/// the references passed in.
		/// </summary>
		public AsnAVStunOrTurnSettings(long iTurnProviderType_,AsnAVStunOrTurnServerList listOwnServers_,string u8sTURNProvider_,AsnStringPairList u8spairlistProviderParams_) {
			iTurnProviderType = new Asn1Integer(iTurnProviderType_);
			listOwnServers = listOwnServers_;
			u8sTURNProvider = new Asn1UTF8String(u8sTURNProvider_);
			u8spairlistProviderParams = u8spairlistProviderParams_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public void Init()		{
			iTurnProviderType = null;
			listOwnServers = null;
			u8sTURNProvider = null;
			u8spairlistProviderParams = null;
			extElem1 = null;
		}

		/// <summary>
		/// Follows the same pattern as the server record's Decode: fixed field order, all four
		/// fields required, then open extension, then optional end-of-contents.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlenAsnAVStunOrTurnSettings148 =
				explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, vlenAsnAVStunOrTurnSettings148);
			IntHolder lenhold = new IntHolder();
			if (context.MatchElemTag(0x0, 0x0, 2, lenhold, false))
			{
				iTurnProviderType = new Asn1Integer();
				iTurnProviderType.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// The own-servers list and the provider parameters both carry the constructed SEQUENCE
			// tag, so only position tells them apart.
			if (context.MatchElemTag(0x0, 0x20, 16, lenhold, false))
			{
				listOwnServers = new AsnAVStunOrTurnServerList();
				listOwnServers.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				u8sTURNProvider = new Asn1UTF8String();
				u8sTURNProvider.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x20, 16, lenhold, false))
			{
				u8spairlistProviderParams = new AsnStringPairList();
				u8spairlistProviderParams.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Trailing content that carries an INTEGER, SEQUENCE or UTF8String tag is rejected as
			// out of order; any other tag starts the extension.
			if (!context.Expired())
			{
				Asn1Tag tagAsnAVStunOrTurnSettings156
					= buffer.PeekTag();
				if ((tagAsnAVStunOrTurnSettings156.Equals(0x0, 0x0,
							2) ||
						tagAsnAVStunOrTurnSettings156.Equals(0x0, 0x20,
							16) ||
						tagAsnAVStunOrTurnSettings156.Equals(0x0, 0x0,
							12) ||
						tagAsnAVStunOrTurnSettings156.Equals(0x0, 0x20,
							16)))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 =
					new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && vlenAsnAVStunOrTurnSettings148 == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode

		/// <summary>
		/// All four fields must be non-null; they are encoded in reverse order after any extension,
		/// and the SEQUENCE header is written last.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlenAsnAVStunOrTurnSettings148 = 0, lenAsnAVStunOrTurnSettings148;
			if (extElem1 != null) {
				lenAsnAVStunOrTurnSettings148 = extElem1.Encode(buffer, false);
				totlenAsnAVStunOrTurnSettings148 += lenAsnAVStunOrTurnSettings148;
			}
			lenAsnAVStunOrTurnSettings148 = u8spairlistProviderParams.Encode(buffer, true);
			totlenAsnAVStunOrTurnSettings148 += lenAsnAVStunOrTurnSettings148;
			lenAsnAVStunOrTurnSettings148 = u8sTURNProvider.Encode(buffer, true);
			totlenAsnAVStunOrTurnSettings148 += lenAsnAVStunOrTurnSettings148;
			lenAsnAVStunOrTurnSettings148 = listOwnServers.Encode(buffer, true);
			totlenAsnAVStunOrTurnSettings148 += lenAsnAVStunOrTurnSettings148;
			lenAsnAVStunOrTurnSettings148 = iTurnProviderType.Encode(buffer, true);
			totlenAsnAVStunOrTurnSettings148 += lenAsnAVStunOrTurnSettings148;
			if (explicitTagging) {
				totlenAsnAVStunOrTurnSettings148 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlenAsnAVStunOrTurnSettings148);
			}
			return totlenAsnAVStunOrTurnSettings148;
		} // Encode

		/// <summary>
		/// Prints the nested server list through that list's own Print, which labels entries by
		/// index.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iTurnProviderType != null) iTurnProviderType.Print(_out, "iTurnProviderType", _level+1);
			if (listOwnServers != null) listOwnServers.Print(_out, "listOwnServers", _level+1);
			if (u8sTURNProvider != null) u8sTURNProvider.Print(_out, "u8sTURNProvider", _level+1);
			if (u8spairlistProviderParams != null) u8spairlistProviderParams.Print(_out, "u8spairlistProviderParams", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	}
	/// <summary>
	/// SEQUENCE of six required fields: five UTF8Strings and one INTEGER, in the order UTF8String
	/// ×3, INTEGER, UTF8String ×2. These are followed by an optional UTF8String under context tag
	/// [0] and an open extension. Unlike the other types, it registers the key from the AV values
	/// class.
	/// </summary>
	public class AsnAVTransferArgument : Asn1Type {
		public Asn1UTF8String u8sCallID;
		public Asn1UTF8String endpointIDTo;
		public Asn1UTF8String endpointIDFrom;
		public Asn1Integer iTransferResult;
		public Asn1UTF8String u8sUriTransferTo;
		public Asn1UTF8String u8sUriTransferFrom;
		public Asn1UTF8String u8sTransferTargetID;
		public Asn1OpenExt extElem1;
		public AsnAVTransferArgument() {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		public AsnAVTransferArgument(Asn1UTF8String u8sCallID_,Asn1UTF8String endpointIDTo_,Asn1UTF8String endpointIDFrom_,Asn1Integer iTransferResult_,Asn1UTF8String u8sUriTransferTo_,Asn1UTF8String u8sUriTransferFrom_,Asn1UTF8String u8sTransferTargetID_) {
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			iTransferResult = iTransferResult_;
			u8sUriTransferTo = u8sUriTransferTo_;
			u8sUriTransferFrom = u8sUriTransferFrom_;
			u8sTransferTargetID = u8sTransferTargetID_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		/// <summary>
		/// Leaves u8sTransferTargetID null, so Encode omits the optional [0] element.
		/// </summary>
		public AsnAVTransferArgument(Asn1UTF8String u8sCallID_,Asn1UTF8String endpointIDTo_,Asn1UTF8String endpointIDFrom_,Asn1Integer iTransferResult_,Asn1UTF8String u8sUriTransferTo_,Asn1UTF8String u8sUriTransferFrom_) {
			u8sCallID = u8sCallID_;
			endpointIDTo = endpointIDTo_;
			endpointIDFrom = endpointIDFrom_;
			iTransferResult = iTransferResult_;
			u8sUriTransferTo = u8sUriTransferTo_;
			u8sUriTransferFrom = u8sUriTransferFrom_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		public AsnAVTransferArgument(string u8sCallID_,string endpointIDTo_,string endpointIDFrom_,long iTransferResult_,string u8sUriTransferTo_,string u8sUriTransferFrom_,string u8sTransferTargetID_) {
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			iTransferResult = new Asn1Integer(iTransferResult_);
			u8sUriTransferTo = new Asn1UTF8String(u8sUriTransferTo_);
			u8sUriTransferFrom = new Asn1UTF8String(u8sUriTransferFrom_);
			u8sTransferTargetID = new Asn1UTF8String(u8sTransferTargetID_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		/// <summary>
		/// Same as the six-argument overload, but wraps plain values; the target ID stays null and
		/// is not encoded.
		/// </summary>
		public AsnAVTransferArgument(string u8sCallID_,string endpointIDTo_,string endpointIDFrom_,long iTransferResult_,string u8sUriTransferTo_,string u8sUriTransferFrom_) {
			u8sCallID = new Asn1UTF8String(u8sCallID_);
			endpointIDTo = new Asn1UTF8String(endpointIDTo_);
			endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
			iTransferResult = new Asn1Integer(iTransferResult_);
			u8sUriTransferTo = new Asn1UTF8String(u8sUriTransferTo_);
			u8sUriTransferFrom = new Asn1UTF8String(u8sUriTransferFrom_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		/// <summary>
		/// Resets every field, including the optional target ID, so an absent [0] element decodes
		/// as null.
		/// </summary>
		public void Init()		{
			u8sCallID = null;
			endpointIDTo = null;
			endpointIDFrom = null;
			iTransferResult = null;
			u8sUriTransferTo = null;
			u8sUriTransferFrom = null;
			u8sTransferTargetID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlenAsnAVTransferArgument125 =
				explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context =
				new Asn1BerDecodeContext(buffer, vlenAsnAVTransferArgument125);
			IntHolder lenhold = new IntHolder();
			// The call ID and both endpoint IDs share the UTF8String tag and are told apart only
			// by position.
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				u8sCallID = new Asn1UTF8String();
				u8sCallID.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				endpointIDTo = new Asn1UTF8String();
				endpointIDTo.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				endpointIDFrom = new Asn1UTF8String();
				endpointIDFrom.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 2, lenhold, false))
			{
				iTransferResult = new Asn1Integer();
				iTransferResult.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				u8sUriTransferTo = new Asn1UTF8String();
				u8sUriTransferTo.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0x0, 0x0, 12, lenhold, false))
			{
				u8sUriTransferFrom = new Asn1UTF8String();
				u8sUriTransferFrom.Decode(buffer, true, lenhold.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Class 0x80 is context-specific and number 0 gives tag [0]. The true argument and the
			// Decode(buffer, false, ...) call treat it as implicitly tagged, replacing the
			// UTF8String tag. If it is absent, the field stays null.
			if (context.MatchElemTag(0x80, 0x0, 0, lenhold, true))
			{
				u8sTransferTargetID = new Asn1UTF8String();
				u8sTransferTargetID.Decode(buffer, false, lenhold.mValue);
			}
			if (!context.Expired())
			{
				Asn1Tag tagAsnAVTransferArgument142
					= buffer.PeekTag();
				// Trailing content that starts with a UTF8String, INTEGER or [0] tag is rejected
				// as out of order; anything else goes into the extension.
				if ((tagAsnAVTransferArgument142.Equals(0x0, 0x0,
							12) ||
						tagAsnAVTransferArgument142.Equals(0x0, 0x0,
							2) ||
						tagAsnAVTransferArgument142.Equals(0x80, 0x0, 0)))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 =
					new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && vlenAsnAVTransferArgument125 == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} // Decode

		/// <summary>
		/// The six required fields must be non-null; only extElem1 and u8sTransferTargetID may be
		/// null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totlenAsnAVTransferArgument125 = 0, lenAsnAVTransferArgument125;
			if (extElem1 != null) {
				lenAsnAVTransferArgument125 = extElem1.Encode(buffer, false);
				totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			}
			// With implicit tagging the string writes only its content, and the [0] tag and length
			// are added after it. Example: a 5-character ASCII ID gives 5 content bytes plus a
			// 2-byte header, adding 7 to the total.
			if (u8sTransferTargetID != null) {
				lenAsnAVTransferArgument125 = u8sTransferTargetID.Encode(buffer, false);
				totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
				totlenAsnAVTransferArgument125 += buffer.EncodeTagAndLength(0x80, 0x0, 0, lenAsnAVTransferArgument125);
			}
			// The required fields are written from the last to the first, each with its own
			// universal tag.
			lenAsnAVTransferArgument125 = u8sUriTransferFrom.Encode(buffer, true);
			totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			lenAsnAVTransferArgument125 = u8sUriTransferTo.Encode(buffer, true);
			totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			lenAsnAVTransferArgument125 = iTransferResult.Encode(buffer, true);
			totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			lenAsnAVTransferArgument125 = endpointIDFrom.Encode(buffer, true);
			totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			lenAsnAVTransferArgument125 = endpointIDTo.Encode(buffer, true);
			totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			lenAsnAVTransferArgument125 = u8sCallID.Encode(buffer, true);
			totlenAsnAVTransferArgument125 += lenAsnAVTransferArgument125;
			// Without explicit tagging the caller supplies the enclosing tag, and only the content
			// length is returned.
			if (explicitTagging) {
				totlenAsnAVTransferArgument125 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlenAsnAVTransferArgument125);
			}
			return totlenAsnAVTransferArgument125;
		} // Encode

		/// <summary>
		/// Prints the optional target ID only when it was set or decoded.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sCallID != null) u8sCallID.Print(_out, "u8sCallID", _level+1);
			if (endpointIDTo != null) endpointIDTo.Print(_out, "endpointIDTo", _level+1);
			if (endpointIDFrom != null) endpointIDFrom.Print(_out, "endpointIDFrom", _level+1);
			if (iTransferResult != null) iTransferResult.Print(_out, "iTransferResult", _level+1);
			if (u8sUriTransferTo != null) u8sUriTransferTo.Print(_out, "u8sUriTransferTo", _level+1);
			if (u8sUriTransferFrom != null) u8sUriTransferFrom.Print(_out, "u8sUriTransferFrom", _level+1);
			if (u8sTransferTargetID != null) u8sTransferTargetID.Print(_out, "u8sTransferTargetID", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print

	}
}
