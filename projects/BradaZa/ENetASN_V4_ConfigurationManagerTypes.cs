/*
 * Defines BER-encodable message structures for a configuration manager protocol: a configuration
 * setting record, connect-to-database argument and result, create-configuration and create-setting
 * arguments, and a bare result code. Each class derives from Asn1Type and follows one pattern:
 * constructors fill the fields, Decode reads the required elements in a fixed order and gathers
 * any trailing elements into an open extension, Encode writes them back in reverse order, and
 * Print writes an indented text dump. Types nest through these same calls, so decoding a
 * create-setting argument runs the setting record's Decode on its inner SEQUENCE. Decode clears
 * every field through Init before reading, so one instance can be reused across messages.
 */
using System;
using System.Timers;
using System.IO;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// A SEQUENCE of seven required fields, six UTF8 strings followed by one integer, in exactly
	/// this order on the wire, plus an optional extension that collects anything appended after
	/// them.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigurationManagerConfigurationSetting : Asn1Type
	{
	
	  public Asn1UTF8String    u8sKey;
	  public Asn1UTF8String    u8sObjectName;
	  public Asn1UTF8String    u8sHomeServer;
	  public Asn1UTF8String    u8sValue;
	  public Asn1UTF8String    u8sType;
	  public Asn1UTF8String    u8sWrittenByServer;
	  public Asn1Integer       iTriggerUpdate;
	  /// <summary>
	  /// Filled only by Decode when elements follow the seven root fields; it stays null otherwise
	  /// and is encoded without a tag of its own.
	  /// </summary>
	  public Asn1OpenExt       extElem1;

	  /// <summary>
	  /// Leaves every field null, so all seven root fields must be assigned before Encode is
	  /// called.
	  /// </summary>
	  public AsnConfigurationManagerConfigurationSetting()
	  {
		  // Every constructor of every class in this file passes this same key to SetKey.
		  SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerConfigurationSetting
		(
		Asn1UTF8String    u8sKey_
		, Asn1UTF8String    u8sObjectName_
		, Asn1UTF8String    u8sHomeServer_
		, Asn1UTF8String    u8sValue_
		, Asn1UTF8String    u8sType_
		, Asn1UTF8String    u8sWrittenByServer_
		, Asn1Integer       iTriggerUpdate_
		)
	  {
		u8sKey = u8sKey_;
		u8sObjectName = u8sObjectName_;
		u8sHomeServer = u8sHomeServer_;
		u8sValue = u8sValue_;
		u8sType = u8sType_;
		u8sWrittenByServer = u8sWrittenByServer_;
		iTriggerUpdate = iTriggerUpdate_;
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  /// <summary>
	  /// Wraps plain .NET values in new ASN.1 objects; extElem1 is not set here and stays null.
	  /// </summary>
	  public AsnConfigurationManagerConfigurationSetting
		(
		string    u8sKey_
		, string    u8sObjectName_
		, string    u8sHomeServer_
		, string    u8sValue_
		, string    u8sType_
		, string    u8sWrittenByServer_
		, Int64       iTriggerUpdate_
		)
	  {
		u8sKey = new Asn1UTF8String( u8sKey_ );
		u8sObjectName = new Asn1UTF8String( u8sObjectName_ );
		u8sHomeServer = new Asn1UTF8String( u8sHomeServer_ );
		u8sValue = new Asn1UTF8String( u8sValue_ );
		u8sType = new Asn1UTF8String( u8sType_ );
		u8sWrittenByServer = new Asn1UTF8String( u8sWrittenByServer_ );
		iTriggerUpdate = new Asn1Integer( iTriggerUpdate_ );
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }


	  /// <summary>
	  /// Called by Decode so that no value from an earlier decode, in particular an old extension,
	  /// survives into the new result.
	  /// </summary>
	  public void Init()
	  {
		u8sKey = null;
		u8sObjectName = null;
		u8sHomeServer = null;
		u8sValue = null;
		u8sType = null;
		u8sWrittenByServer = null;
		iTriggerUpdate = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
					  int implicitLength)
	  {
		// With explicit tagging the SEQUENCE tag is consumed here and its length becomes the mark;
		// otherwise the caller has already read the tag and passes the length in.
		int mark = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Runs after the outer tag has been matched, so a tag mismatch throws before any field is
		// cleared.
		Init();

		// The context bounds the element loop by the mark, which is what Expired tests further
		// down.
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, mark);
		IntHolder elemLen = new IntHolder();


		// 0x0C is the universal UTF8String tag. All six strings share it, so only their order
		// tells them apart: the first string read always becomes u8sKey, the second u8sObjectName,
		// and so on, and a message with five strings fails on the sixth check.
		if ( _context.MatchElemTag((short)0, (short)0, 0x0C, elemLen, false) )
		{
			u8sKey = new Asn1UTF8String();
			u8sKey.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( _context.MatchElemTag((short)0, (short)0, 0x0C, elemLen, false) )
		{
			u8sObjectName = new Asn1UTF8String();
			u8sObjectName.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( _context.MatchElemTag((short)0, (short)0, 0x0C, elemLen, false) )
		{
			u8sHomeServer = new Asn1UTF8String();
			u8sHomeServer.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( _context.MatchElemTag((short)0, (short)0, 0x0C, elemLen, false) )
		{
			u8sValue = new Asn1UTF8String();
			u8sValue.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( _context.MatchElemTag((short)0, (short)0, 0x0C, elemLen, false) )
		{
			u8sType = new Asn1UTF8String();
			u8sType.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( _context.MatchElemTag((short)0, (short)0, 0x0C, elemLen, false) )
		{
			u8sWrittenByServer = new Asn1UTF8String();
			u8sWrittenByServer.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		// 0x02 is the universal INTEGER tag; the integer must come after all six strings.
		if ( _context.MatchElemTag((short)0, (short)0, 0x02, elemLen, false) )
		{
			iTriggerUpdate = new Asn1Integer();
			iTriggerUpdate.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		// Bytes left inside the sequence after the root fields are treated as extension elements
		// instead of being rejected.
		if ( !_context.Expired() )
		{
		  Asn1Tag tag = buffer.PeekTag();

		  // A string or integer tag at this point would be a root field out of place or repeated,
		  // so it is reported as an ordering error rather than taken into the extension.
		  if ( tag.Equals((short)0, (short)0, 0x0C) || tag.Equals((short)0, (short)0, 0x02) )
			 throw new Asn1SeqOrderException();
		  extElem1 = new Asn1OpenExt();
		  // Each pass takes one whole element into the extension, and the loop stops once the
		  // context reaches its bound.
		  while(true)
		  {
			 extElem1.DecodeComponent(buffer);
			 if ( _context.Expired() )
				 break;
		  }
		}
		else
		{
			extElem1 = null;
		}
		// When the mark is -9999 the sequence ends with an end-of-contents tag, which must be
		// consumed so the caller resumes after it.
		if (explicitTagging && mark == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }

	  /// <summary>
	  /// Returns the number of bytes written. Fields go in last to first and the SEQUENCE header
	  /// after them, so the buffer is filled from the end toward the start; every root field must
	  /// be non-null or the call fails on it.
	  /// </summary>
	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalLength = 0, codeLength;

		// The extension comes first here because it is the last thing in the encoded order.
		if ( extElem1 != null )
		{
			codeLength = extElem1.Encode(buffer, false);
			totalLength += codeLength;
		}

		// The order of these calls is the reverse of Decode; swapping two of them swaps those
		// fields on the wire.
		codeLength = iTriggerUpdate.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = u8sWrittenByServer.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = u8sType.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = u8sValue.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = u8sHomeServer.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = u8sObjectName.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = u8sKey.Encode(buffer, true);
		totalLength += codeLength;

		// The header is written last because its length field needs the total content length
		// summed above.
		if ( explicitTagging )
		{
			totalLength +=
			buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		// Example: key "ab" takes 4 bytes (0C 02 61 62); six such strings plus trigger value 1 (02
		// 01 01, 3 bytes) give 27 content bytes, and the two-byte header 30 1B brings the result
		// to 29.
		return totalLength;
	  }

	  /// <summary>
	  /// Null fields are left out of the dump and nested values are indented one level deeper than
	  /// the enclosing braces.
	  /// </summary>
	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ( u8sKey != null )
		{
			u8sKey.Print(_out, "u8sKey", _level + 1);
		}
		if ( u8sObjectName != null )
		{
			u8sObjectName.Print(_out, "u8sObjectName", _level + 1);
		}
		if ( u8sHomeServer != null )
		{
			u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
		}
		if ( u8sValue != null )
		{
			u8sValue.Print(_out, "u8sValue", _level + 1);
		}
		if ( u8sType != null )
		{
			u8sType.Print(_out, "u8sType", _level + 1);
		}
		if ( u8sWrittenByServer != null )
		{
			u8sWrittenByServer.Print(_out, "u8sWrittenByServer", _level + 1);
		}
		if ( iTriggerUpdate != null )
		{
			iTriggerUpdate.Print(_out, "iTriggerUpdate", _level + 1);
		}
		if ( extElem1 != null )
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level); _out.WriteLine("}");
	  }
	}

	/// <summary>
	/// A SEQUENCE holding one required list of connection properties plus an optional trailing
	/// extension.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigurationManagerConnectToDatabaseArgument : Asn1Type
	{
	
	  /// <summary>
	  /// Decoded from and encoded as a nested SEQUENCE through its own Decode and Encode.
	  /// </summary>
	  public AsnStringPairList mapConnectionProperties;
	  public Asn1OpenExt       extElem1;

	  public AsnConfigurationManagerConnectToDatabaseArgument()
	  {
		  SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerConnectToDatabaseArgument
		(
		  AsnStringPairList mapConnectionProperties_
		)
	  {
		mapConnectionProperties = mapConnectionProperties_;
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }


	  public void Init()
	  {
		mapConnectionProperties = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
					  int implicitLength)
	  {
		// Same framing as the other classes: the explicit SEQUENCE tag is matched here or the
		// implicit length is taken from the caller.
		int mark = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, mark);
		IntHolder elemLen = new IntHolder();


		// Tag class 0 with form 32 (constructed) and number 16 is a universal SEQUENCE, the only
		// element the root expects.
		if ( _context.MatchElemTag((short)0, (short)32, 16, elemLen, false) )
		{
			mapConnectionProperties= new AsnStringPairList();
			mapConnectionProperties.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( !_context.Expired() )
		{
		  Asn1Tag tag = buffer.PeekTag();

		  // A second SEQUENCE after the list would repeat the root element, so it is rejected
		  // instead of being absorbed as an extension.
		  if ( tag.Equals((short)0, (short)32, 16) )
			 throw new Asn1SeqOrderException();
		  extElem1 = new Asn1OpenExt();
		  while(true)
		  {
			 extElem1.DecodeComponent(buffer);
			 if ( _context.Expired() )
				 break;
		  }
		}
		else
		{
			extElem1 = null;
		}
		// Consumes the end-of-contents tag when the sequence was opened with the -9999 mark.
		if (explicitTagging && mark == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }

	  /// <summary>
	  /// mapConnectionProperties must be set, since it is encoded unconditionally after the
	  /// optional extension.
	  /// </summary>
	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalLength = 0, codeLength;

		if ( extElem1 != null )
		{
			codeLength = extElem1.Encode(buffer, false);
			totalLength += codeLength;
		}

		codeLength = mapConnectionProperties.Encode(buffer, true);
		totalLength += codeLength;

		if ( explicitTagging )
		{
			totalLength +=
			buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	  }

	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ( mapConnectionProperties != null )
		{
			mapConnectionProperties.Print(_out, "mapConnectionProperties", _level + 1);
		}
		if ( extElem1 != null )
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level); _out.WriteLine("}");
	  }
	}

	/// <summary>
	/// A SEQUENCE of an integer result followed by a boolean, plus an optional extension.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigurationManagerConnectToDatabaseResult : Asn1Type
	{
	
	  public Asn1Integer       iResult;
	  public Asn1Boolean       bFilledWithConfigurationSettings;
	  public Asn1OpenExt       extElem1;

	  public AsnConfigurationManagerConnectToDatabaseResult()
	  {
		  SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerConnectToDatabaseResult
		(
		Asn1Integer       iResult_
		, Asn1Boolean       bFilledWithConfigurationSettings_
		)
	  {
		iResult = iResult_;
		bFilledWithConfigurationSettings = bFilledWithConfigurationSettings_;
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  /// <summary>
	  /// Builds both fields from plain values; extElem1 stays null, so Encode emits only the two
	  /// root fields.
	  /// </summary>
	  public AsnConfigurationManagerConnectToDatabaseResult
		(
		Int64       iResult_
		, bool       bFilledWithConfigurationSettings_
		)
	  {
		iResult = new Asn1Integer( iResult_ );
		bFilledWithConfigurationSettings = new Asn1Boolean( bFilledWithConfigurationSettings_ );
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public void Init()
	  {
		iResult = null;
		bFilledWithConfigurationSettings = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
					  int implicitLength)
	  {
		int mark = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, mark);
		IntHolder elemLen = new IntHolder();


		// INTEGER (0x02) must come first; a leading boolean fails here with a missing-field error.
		if ( _context.MatchElemTag((short)0, (short)0, 0x02, elemLen, false) )
		{
			iResult = new Asn1Integer();
			iResult.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		// 0x01 is the universal BOOLEAN tag, expected right after the integer.
		if ( _context.MatchElemTag((short)0, (short)0, 0x01, elemLen, false) )
		{
			bFilledWithConfigurationSettings = new Asn1Boolean();
			bFilledWithConfigurationSettings.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( !_context.Expired() )
		{
		  Asn1Tag tag = buffer.PeekTag();

		  // Either root tag appearing again after both fields have been read counts as an ordering
		  // error.
		  if ( tag.Equals((short)0, (short)0, 0x02) || tag.Equals((short)0, (short)0, 0x01) )
			 throw new Asn1SeqOrderException();
		  extElem1 = new Asn1OpenExt();
		  while(true)
		  {
			 extElem1.DecodeComponent(buffer);
			 if ( _context.Expired() )
				 break;
		  }
		}
		else
		{
			extElem1 = null;
		}
		if (explicitTagging && mark == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }

	  /// <summary>
	  /// Writes the boolean before the integer because the buffer is filled from the end, which
	  /// puts the integer first in the output.
	  /// </summary>
	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalLength = 0, codeLength;

		if ( extElem1 != null )
		{
			codeLength = extElem1.Encode(buffer, false);
			totalLength += codeLength;
		}

		codeLength = bFilledWithConfigurationSettings.Encode(buffer, true);
		totalLength += codeLength;

		codeLength = iResult.Encode(buffer, true);
		totalLength += codeLength;

		if ( explicitTagging )
		{
			totalLength +=
			buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		// Example: iResult 0 (02 01 00) and a boolean (01 01 xx) give 6 content bytes; with
		// explicit tagging the header 30 06 adds 2, returning 8.
		return totalLength;
	  }

	  /// <summary>
	  /// Prints iResult before the boolean, matching their order on the wire.
	  /// </summary>
	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ( iResult != null )
		{
			iResult.Print(_out, "iResult", _level + 1);
		}
		if ( bFilledWithConfigurationSettings != null )
		{
			bFilledWithConfigurationSettings.Print(_out, "bFilledWithConfigurationSettings", _level + 1);
		}
		if ( extElem1 != null )
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level); _out.WriteLine("}");
	  }
	}

	/// <summary>
	/// Wraps one required configuration value, encoded as a nested SEQUENCE, plus an optional
	/// extension.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigurationManagerCreateConfigurationArgument : Asn1Type
	{
	
	  public AsnConfigurationManagerConfiguration  configuration;
	  public Asn1OpenExt       extElem1;

	  public AsnConfigurationManagerCreateConfigurationArgument()
	  {
		  SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerCreateConfigurationArgument
		(
		  AsnConfigurationManagerConfiguration  configuration_
		)
	  {
		configuration = configuration_;
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }


	  public void Init()
	  {
		configuration = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
					  int implicitLength)
	  {
		int mark = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, mark);
		IntHolder elemLen = new IntHolder();


		// The nested configuration must carry the universal SEQUENCE tag; anything else aborts the
		// decode.
		if ( _context.MatchElemTag((short)0, (short)32, 16, elemLen, false) )
		{
			configuration= new AsnConfigurationManagerConfiguration();
			// The inner type reads its own contents, bounded by the element length matched just
			// above.
			configuration.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( !_context.Expired() )
		{
		  Asn1Tag tag = buffer.PeekTag();

		  // A second configuration SEQUENCE here would duplicate the single root element, so it is
		  // an ordering error.
		  if ( tag.Equals((short)0, (short)32, 16) )
			 throw new Asn1SeqOrderException();
		  extElem1 = new Asn1OpenExt();
		  while(true)
		  {
			 extElem1.DecodeComponent(buffer);
			 if ( _context.Expired() )
				 break;
		  }
		}
		else
		{
			extElem1 = null;
		}
		if (explicitTagging && mark == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }

	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalLength = 0, codeLength;

		if ( extElem1 != null )
		{
			codeLength = extElem1.Encode(buffer, false);
			totalLength += codeLength;
		}

		// The nested value writes its own tag and length, and its byte count is added to the outer
		// total.
		codeLength = configuration.Encode(buffer, true);
		totalLength += codeLength;

		if ( explicitTagging )
		{
			totalLength +=
			buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	  }

	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ( configuration != null )
		{
			configuration.Print(_out, "configuration", _level + 1);
		}
		if ( extElem1 != null )
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level); _out.WriteLine("}");
	  }
	}

	/// <summary>
	/// Wraps one required setting record, the first class in this file, plus an optional extension.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigurationManagerCreateConfigurationSettingArgument : Asn1Type
	{
	
	  public AsnConfigurationManagerConfigurationSetting  configurationSetting;
	  public Asn1OpenExt       extElem1;

	  public AsnConfigurationManagerCreateConfigurationSettingArgument()
	  {
		  SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerCreateConfigurationSettingArgument
		(
		  AsnConfigurationManagerConfigurationSetting  configurationSetting_
		)
	  {
		configurationSetting = configurationSetting_;
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }


	  public void Init()
	  {
		configurationSetting = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
					  int implicitLength)
	  {
		int mark = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, mark);
		IntHolder elemLen = new IntHolder();


		// The nested setting arrives as a universal SEQUENCE; its seven fields are then checked by
		// the setting record's own Decode.
		if ( _context.MatchElemTag((short)0, (short)32, 16, elemLen, false) )
		{
			// A fresh record is created for every decode, so no fields from an earlier setting
			// carry over.
			configurationSetting= new AsnConfigurationManagerConfigurationSetting();
			configurationSetting.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( !_context.Expired() )
		{
		  Asn1Tag tag = buffer.PeekTag();

		  // A repeated SEQUENCE is rejected, so an argument carries at most one setting.
		  if ( tag.Equals((short)0, (short)32, 16) )
			 throw new Asn1SeqOrderException();
		  extElem1 = new Asn1OpenExt();
		  while(true)
		  {
			 extElem1.DecodeComponent(buffer);
			 if ( _context.Expired() )
				 break;
		  }
		}
		else
		{
			extElem1 = null;
		}
		if (explicitTagging && mark == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }

	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalLength = 0, codeLength;

		if ( extElem1 != null )
		{
			codeLength = extElem1.Encode(buffer, false);
			totalLength += codeLength;
		}

		// Encodes the whole nested setting, header included, before this SEQUENCE header is added.
		codeLength = configurationSetting.Encode(buffer, true);
		totalLength += codeLength;

		if ( explicitTagging )
		{
			totalLength +=
			buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	  }

	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ( configurationSetting != null )
		{
			configurationSetting.Print(_out, "configurationSetting", _level + 1);
		}
		if ( extElem1 != null )
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level); _out.WriteLine("}");
	  }
	}

	/// <summary>
	/// A SEQUENCE carrying one integer result code and an optional extension.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnConfigurationManagerCRUDResult : Asn1Type
	{
	
	  public Asn1Integer       iResultCode;
	  public Asn1OpenExt       extElem1;

	  public AsnConfigurationManagerCRUDResult()
	  {
		  SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerCRUDResult
		(
		Asn1Integer       iResultCode_
		)
	  {
		iResultCode = iResultCode_;
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public AsnConfigurationManagerCRUDResult
		(
		Int64       iResultCode_
		)
	  {
		// Wraps the Int64 in a new Asn1Integer; the extension is left unset.
		iResultCode = new Asn1Integer( iResultCode_ );
		SetKey( _UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey );
	  }

	  public void Init()
	  {
		iResultCode = null;
		extElem1 = null;
	  }

	  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
					  int implicitLength)
	  {
		int mark = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();

		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, mark);
		IntHolder elemLen = new IntHolder();


		// The result code is required and must be the first element.
		if ( _context.MatchElemTag((short)0, (short)0, 0x02, elemLen, false) )
		{
			iResultCode = new Asn1Integer();
			iResultCode.Decode(buffer, true, elemLen.mValue);
		}
		else 		throw new Asn1MissingRequiredException(buffer);
		if ( !_context.Expired() )
		{
		  Asn1Tag tag = buffer.PeekTag();

		  // A second INTEGER after the result code is an ordering error, not an extension.
		  if ( tag.Equals((short)0, (short)0, 0x02) )
			 throw new Asn1SeqOrderException();
		  extElem1 = new Asn1OpenExt();
		  while(true)
		  {
			 extElem1.DecodeComponent(buffer);
			 if ( _context.Expired() )
				 break;
		  }
		}
		else
		{
			extElem1 = null;
		}
		if (explicitTagging && mark == -9999)
			MatchTag(buffer, Asn1Tag.EOC);
	  }

	  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalLength = 0, codeLength;

		if ( extElem1 != null )
		{
			codeLength = extElem1.Encode(buffer, false);
			totalLength += codeLength;
		}

		codeLength = iResultCode.Encode(buffer, true);
		totalLength += codeLength;

		if ( explicitTagging )
		{
			totalLength +=
			buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}

		// Example: result code 5 encodes as 02 01 05 (3 bytes); with explicit tagging the header
		// 30 03 adds 2, so 5 is returned, and 3 without it.
		return totalLength;
	  }

	  /// <summary>
	  /// Prints the code and, when decoding found trailing elements, the extension below it.
	  /// </summary>
	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if ( iResultCode != null )
		{
			iResultCode.Print(_out, "iResultCode", _level + 1);
		}
		if ( extElem1 != null )
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level); _out.WriteLine("}");
	  }
	}
}
