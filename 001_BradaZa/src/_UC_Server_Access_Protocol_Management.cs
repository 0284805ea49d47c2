/*
 * These classes read, write and print the BER form of request arguments and results for a
 * management protocol module. Each type is a SEQUENCE holding at most one required component and
 * an Asn1OpenExt that collects any further, unrecognized components. Decode takes the SEQUENCE tag
 * and length or an implicit length, clears the fields with Init, reads the required component by
 * its expected universal tag, stores whatever content remains as extension components, and finally
 * consumes the end-of-contents marker for indefinite lengths. Encode works back to front:
 * extension bytes first, then the required component, then the SEQUENCE header, and it returns the
 * byte count.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{ 
	/**
	Module _UC_Server_Access_Protocol-Management 
	*/
	/**
	ASN.1 Type AsnMgmtGetConfigurationManagerSettingsArgument 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConfigurationManagerSettingsArgument : Asn1Type { 
		/// <summary>
		/// Holds any content of the sequence as opaque components so it can be encoded again
		/// unchanged; it stays null when the sequence content is empty.
		/// </summary>
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConfigurationManagerSettingsArgument () {
			// Every constructor in this module passes the module's runtime key from the values
			// class to SetKey before the object is used.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		/// <summary>
		/// Decode calls this first, so an instance reused for a second decode does not keep an
		/// extension from the first.
		/// </summary>
		public void Init() {
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the universal SEQUENCE tag is read and checked here and its
			// length is returned; otherwise an enclosing type has already read the tag and
			// supplies the length. In both cases the length may be
			// Asn1BerConstants.INDEFINITE_LEN.
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context limits reading to this sequence's content, and its Expired reports when
			// that content has been used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// This argument has no fixed components, so all content is extension: one unknown
			// element inside the sequence becomes one component of extElem1, and empty content
			// leaves extElem1 null.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// An indefinite-length sequence ends with an end-of-contents marker that belongs to
			// this type; unless it is consumed here, the enclosing decoder would see it as the
			// next element.
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/// <summary>
		/// Returns the number of bytes written. With explicitTagging false, only content bytes are
		/// counted and the caller writes the tag. For example, with no extension and explicit
		/// tagging, the content is 0 bytes and the header 0x30 0x00 adds 2, so 2 is returned.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}
			// The header is added after the content because its length field needs the content
			// size, which is only known once the content has been written.
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		/// <summary>
		/// Writes the variable name and an opening brace at the given indent, then each non-null
		/// field one level deeper, then the closing brace at the original indent; null fields print
		/// nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // End of AsnMgmtGetConfigurationManagerSettingsArgument
	

	/**
	ASN.1 Type AsnMgmtGetConnectionOptionsDNSArgument 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConnectionOptionsDNSArgument : Asn1Type { 
		/// <summary>
		/// Same structure and coding as the settings argument above: no fixed components, only an
		/// optional extension holder.
		/// </summary>
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConnectionOptionsDNSArgument () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// Any content of this sequence at all is taken as extension; empty content leaves
			// extElem1 null.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/// <summary>
		/// The sum covers only extension bytes plus, when explicitly tagged, the SEQUENCE header.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // End of AsnMgmtGetConnectionOptionsDNSArgument


	/**
	ASN.1 Type AsnMgmtGetConnectionOptionsDNSResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConnectionOptionsDNSResult : Asn1Type { 
		/// <summary>
		/// The sequence's one required component; Encode calls it without a null check, so it must
		/// be set before encoding.
		/// </summary>
		public AsnMgmtConnectionOptions listConnectionOptions;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConnectionOptionsDNSResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		/// <summary>
		/// Sets the required component at construction, so the object can be encoded without a
		/// prior decode.
		/// </summary>
		public AsnMgmtGetConnectionOptionsDNSResult(AsnMgmtConnectionOptions listConnectionOptions_) {
			listConnectionOptions = listConnectionOptions_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			listConnectionOptions = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// Tag class 0, form 32 and number 16 are universal, constructed, SEQUENCE, the tag the
			// nested options list is encoded with. Any other first element means the required
			// field is absent, and decoding fails with Asn1MissingRequiredException. totalLen
			// receives the length that goes with the matched tag.
			if (context.MatchElemTag(0, 32, 16, totalLen, false)) {
				listConnectionOptions = new AsnMgmtConnectionOptions();
				listConnectionOptions.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Content left after the required field is extension, but another SEQUENCE-tagged
			// element here would be a repeat of the known field, so it is rejected as a sequence
			// order error instead of being stored.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/// <summary>
		/// The extension is written first because the buffer fills from the end: the extension
		/// bytes end up after the required component in the output, which is the required field
		/// order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// Required component, encoded with its own tag and length; sizeLen includes them.
			int sizeLen = listConnectionOptions.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// A null check is kept here even though the field is required, so a partly built
			// object can still be printed.
			if (listConnectionOptions != null) listConnectionOptions.Print(_out, "listConnectionOptions", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // End of AsnMgmtGetConnectionOptionsDNSResult



	
	/**
	ASN.1 Type AsnMgmtGetConfigurationManagerStatusArgument 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConfigurationManagerStatusArgument : Asn1Type { 
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConfigurationManagerStatusArgument () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
		
	} // End of AsnMgmtGetConfigurationManagerStatusArgument


	/**
	ASN.1 Type AsnMgmtGetConfigurationManagerStatusResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConfigurationManagerStatusResult : Asn1Type { 
		/// <summary>
		/// The status component is required: Decode throws if it is missing, and Encode
		/// dereferences it directly.
		/// </summary>
		public AsnMgmtConfigurationManagerStatus status;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConfigurationManagerStatusResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		public AsnMgmtGetConfigurationManagerStatusResult(AsnMgmtConfigurationManagerStatus status_) {
			status = status_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			status = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// The status value is expected as a universal constructed SEQUENCE; anything else
			// first is a missing required element.
			if (context.MatchElemTag(0, 32, 16, totalLen, false)) {
				status = new AsnMgmtConfigurationManagerStatus();
				status.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			// A second SEQUENCE after the status value raises Asn1SeqOrderException; other tags
			// are gathered as extension until the context expires.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// Encoded after the extension so it appears before it in the output; status must not
			// be null at this point.
			int sizeLen = status.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (status != null) status.Print(_out, "status", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	
	} // End of AsnMgmtGetConfigurationManagerStatusResult	





	/**
	ASN.1 Type AsnMgmtGetConfigurationManagerServerListResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConfigurationManagerServerListResult : Asn1Type { 
		/// <summary>
		/// The server list component is required and must be non-null before Encode.
		/// </summary>
		public AsnMgmtConfigurationManagerServerList serverList;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConfigurationManagerServerListResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		public AsnMgmtGetConfigurationManagerServerListResult(AsnMgmtConfigurationManagerServerList serverList_) {
			serverList = serverList_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			serverList = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// The server list is expected under the universal SEQUENCE tag; a different first
			// element ends decoding with Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 32, 16, totalLen, false)) {
				serverList = new AsnMgmtConfigurationManagerServerList();
				serverList.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Only a repeated SEQUENCE tag is treated as out of order here; any other
				// remaining element counts as extension.
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// sizeLen is the complete size of the nested server list, including its tag and
			// length.
			int sizeLen = serverList.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (serverList != null) serverList.Print(_out, "serverList", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}

	} // End of AsnMgmtGetConfigurationManagerServerListResult
	
	/**
	ASN.1 Type AsnMgmtGetConfigurationManagerSettingsResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetConfigurationManagerSettingsResult : Asn1Type { 
		/// <summary>
		/// The settings component is required; the one-argument constructor or Decode sets it.
		/// </summary>
		public AsnMgmtConfigurationManagerSettings settings;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetConfigurationManagerSettingsResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		public AsnMgmtGetConfigurationManagerSettingsResult(AsnMgmtConfigurationManagerSettings settings_) {
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			settings = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// The settings value is matched as a universal constructed SEQUENCE before it is
			// decoded.
			if (context.MatchElemTag(0, 32, 16, totalLen, false)) {
				settings = new AsnMgmtConfigurationManagerSettings();
				settings.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Rejects a second settings-shaped SEQUENCE instead of storing it as extension
				// data.
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// Settings are written after the extension bytes and therefore precede them in the
			// finished encoding.
			int sizeLen = settings.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (settings != null) settings.Print(_out, "settings", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
		
	} //End of AsnMgmtGetConfigurationManagerSettingsResult



	/**
	ASN.1 Type AsnMgmtGetClientInstallProfileComputerNamesResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetClientInstallProfileComputerNamesResult : Asn1Type { 
		/// <summary>
		/// The list of computer names is required and is carried as a UTF8StringList.
		/// </summary>
		public UTF8StringList u8slistComputers;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetClientInstallProfileComputerNamesResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		public AsnMgmtGetClientInstallProfileComputerNamesResult(UTF8StringList u8slistComputers_) {
			u8slistComputers = u8slistComputers_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			u8slistComputers = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// The string list is encoded as a universal SEQUENCE, so tag 0, 32, 16 is matched
			// here, the same as for the structured fields of the other results.
			if (context.MatchElemTag(0, 32, 16, totalLen, false)) {
				u8slistComputers = new UTF8StringList();
				u8slistComputers.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A further SEQUENCE after the list is reported as an order error, not taken as
				// extension.
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// The list is encoded with its own SEQUENCE header; the outer header, if any, is added
			// below.
			int sizeLen = u8slistComputers.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8slistComputers != null) u8slistComputers.Print(_out, "u8slistComputers", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	
	} // End of AsnMgmtGetClientInstallProfileComputerNamesResult
	
	
	/**
	ASN.1 Type AsnMgmtGetClientInstallProfileResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetClientInstallProfileResult : Asn1Type { 
		/// <summary>
		/// The profile data component is required; Encode calls it without a null check.
		/// </summary>
		public AsnMgmtClientInstallProfileData profileData;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetClientInstallProfileResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		public AsnMgmtGetClientInstallProfileResult(AsnMgmtClientInstallProfileData profileData_) {
			profileData = profileData_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
	
		public void Init() {
			profileData = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// The profile data is expected as a universal constructed SEQUENCE at the start of the
			// content.
			if (context.MatchElemTag(0, 32, 16, totalLen, false)) {
				profileData = new AsnMgmtClientInstallProfileData();
				profileData.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Any repeated SEQUENCE after the profile data is out of order; other elements go
				// to extElem1.
				if (tag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// The profile data is written ahead of the outer header, so the header length covers
			// both it and the extension.
			int sizeLen = profileData.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (profileData != null) profileData.Print(_out, "profileData", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	
	} // End of AsnMgmtGetClientInstallProfileResult
	
	/**
	ASN.1 Type AsnMgmtGetComputersResult 
	Tag: SEQ 
	*/
	public class AsnMgmtGetComputersResult : Asn1Type { 
		/// <summary>
		/// The one required field is an INTEGER rather than a nested sequence, so its tag and its
		/// order check differ from the other results.
		/// </summary>
		public Asn1Integer iNumberOfComputers;
		public Asn1OpenExt extElem1;
	
		public AsnMgmtGetComputersResult () {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		public AsnMgmtGetComputersResult(Asn1Integer iNumberOfComputers_) {
			iNumberOfComputers = iNumberOfComputers_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}
		/// <summary>
		/// Wraps a plain long in an Asn1Integer so callers need not build the wrapper.
		/// </summary>
		public AsnMgmtGetComputersResult(long iNumberOfComputers_) {
			iNumberOfComputers = new Asn1Integer(iNumberOfComputers_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
		}

		public void Init() {
			iNumberOfComputers = null;
			extElem1 = null;
		}
	
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqTagLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqTagLen);

			IntHolder totalLen = new IntHolder();
			// Tag class 0, form 0 and number 2 are universal, primitive, INTEGER; any other first
			// element means the count is missing and decoding fails.
			if (context.MatchElemTag(0, 0, 2, totalLen, false)) {
				iNumberOfComputers = new Asn1Integer();
				iNumberOfComputers.Decode(buffer, true, totalLen.mValue);			
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A second INTEGER after the count is rejected as out of order rather than being
				// taken as extension data.
				if (tag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && seqTagLen == Asn1BerConstants.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null) {
				int len = extElem1.Encode(buffer, false);
				totalLength += len;
			}			
			// For a count of 5 with no extension, the INTEGER encodes as 02 01 05, 3 bytes;
			// explicit tagging adds 30 03, so Encode returns 5.
			int sizeLen = iNumberOfComputers.Encode(buffer, true);
			totalLength += sizeLen;
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
	
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) { 
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Prints the count through Asn1Integer.Print one level deeper than the enclosing
			// braces.
			if (iNumberOfComputers != null) iNumberOfComputers.Print(_out, "iNumberOfComputers", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		}
	
	} // End of AsnMgmtGetComputersResult
	
}
