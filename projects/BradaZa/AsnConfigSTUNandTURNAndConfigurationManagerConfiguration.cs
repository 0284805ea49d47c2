/*
 * Maps several ASN.1 SEQUENCE and SEQUENCE OF structures to classes that the ASN.1 runtime can
 * BER-decode, BER-encode and print. The two record classes read their fixed root components in
 * declared order through an Asn1BerDecodeContext and fail on any missing one. They then gather any
 * trailing components into an open extension. Encoding runs the other way: extensions first, then
 * root components from last to first, then the SEQUENCE tag and length, so the bytes come out in
 * declared order. The list classes decode records until the enclosing length is used up and encode
 * them in reverse. Every constructor calls SetKey with a shared runtime key.
 */
#pragma warning disable 1591
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// A SEQUENCE of six required components in fixed order, followed by an optional extension
	/// area: INTEGER, two UTF8Strings, a time carried under the REAL tag, a SEQUENCE OF strings,
	/// and a second INTEGER.
	/// </summary>
	[ComVisible(false)]
	public class AsnConfigSTUNandTURN : Asn1Type
	{
		public Asn1Integer iType;
		public Asn1UTF8String u8sUsername;
		public Asn1UTF8String u8sPassword;
		/// <summary>
		/// Carried on the wire under the universal REAL tag; the convenience constructor builds it
		/// from a double.
		/// </summary>
		public AsnSystemTime stValidTo;
		public UTF8StringList listURIs;
		public Asn1Integer iTTL;
		/// <summary>
		/// Holds every component found after iTTL; it is null when none were present, and then
		/// Encode writes nothing extra.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every field null; Encode dereferences all six root fields, so they must be filled
		/// first, usually by Decode.
		/// </summary>
		public AsnConfigSTUNandTURN() 
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}

		public AsnConfigSTUNandTURN(Asn1Integer iType_, Asn1UTF8String u8sUsername_, Asn1UTF8String u8sPassword_, 
				AsnSystemTime stValidTo_, UTF8StringList listURIs_, Asn1Integer iTTL_) 
		{
			iType = iType_;
			u8sUsername = u8sUsername_;
			u8sPassword = u8sPassword_;
			stValidTo = stValidTo_;
			listURIs = listURIs_;
			iTTL = iTTL_;
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in runtime types; listURIs is stored as passed rather than wrapped,
		/// and extElem1 stays null.
		/// </summary>
		public AsnConfigSTUNandTURN(long iType_, string u8sUsername_, string u8sPassword_, 
				double stValidTo_, UTF8StringList listURIs_, long iTTL_) 
		{
			iType = new Asn1Integer(iType_);
			u8sUsername = new Asn1UTF8String(u8sUsername_);
			u8sPassword = new Asn1UTF8String(u8sPassword_);
			stValidTo = new AsnSystemTime(stValidTo_);
			listURIs = listURIs_;
			iTTL = new Asn1Integer(iTTL_);
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}

		/// <summary>
		/// Called at the start of Decode so that a reused instance keeps no values from an earlier
		/// decode.
		/// </summary>
		public void Init()
		{
			iType = null;
			u8sUsername = null;
			u8sPassword = null;
			stValidTo = null;
			listURIs = null;
			iTTL = null;
			extElem1 = null;
		}

		/// <summary>
		/// With explicitTagging, the outer SEQUENCE tag is read here and its length is used;
		/// otherwise the caller has already read the tag and passes the length in implicitLength.
		/// An absent or out-of-order component raises Asn1MissingRequiredException, leaving the
		/// fields decoded so far set and the rest null.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Check the type
			int len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Init fields
			Init();

			// The context bounds reading to len bytes of this sequence; lenHolder receives each
			// matched element's length for the following Decode call.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.INTEGER_TAG_CODE, lenHolder, false))
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Username and password share the UTF8String tag, so only their position tells them
			// apart.
			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sUsername = new Asn1UTF8String();
				u8sUsername.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sPassword = new Asn1UTF8String();
				u8sPassword.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// The time component is matched by the REAL tag, not by a time tag.
			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.REAL_TAG_CODE, lenHolder, false))
			{
				stValidTo = new AsnSystemTime();
				stValidTo.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}		

			// The URI list is the only constructed root component, so it is matched with CONS and
			// the SEQUENCE OF tag.
			if (context.MatchElemTag(UNIV, CONS, Asn1Identifiers.SEQUENCE_OF_TAG_CODE, lenHolder, false))
			{
				listURIs = new UTF8StringList();
				listURIs.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.INTEGER_TAG_CODE, lenHolder, false))
			{
				iTTL = new Asn1Integer();
				iTTL.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Evaluate extension additions
			if (!context.Expired())
			{
				// Check for values that should be in the root component list
				Asn1Tag tag = buffer.PeekTag();
				// A further root-typed tag here means a root component was repeated or misplaced.
				// For example, a seventh element tagged INTEGER after iTTL throws
				// Asn1SeqOrderException instead of landing in extElem1.
				if (tag.Equals(UNIV, PRIM, Asn1Identifiers.INTEGER_TAG_CODE) ||
					tag.Equals(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE) ||
					tag.Equals(UNIV, PRIM, Asn1Identifiers.REAL_TAG_CODE) ||
					tag.Equals(UNIV, CONS, Asn1Identifiers.SEQUENCE_OF_TAG_CODE))
						throw new Asn1SeqOrderException();

				// All remaining components, whatever their tags, are appended to this one open
				// extension until the context's length runs out.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					// Decode unknown extensions
					extElem1.DecodeComponent(buffer);
				}
			} 
			else
			{
				extElem1 = null;
			}

			// An indefinite-length value ends with an end-of-contents marker, which must be
			// consumed so the caller's read position lands after this value.
			if (explicitTagging && len == Asn1BerDecodeContext.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written, filling the buffer back to front. The SEQUENCE tag
		/// and length come last because only then is totalLen known. Example: components of 3, 5,
		/// 5, 3, 12 and 3 bytes give totalLen 31; a one-byte tag and one-byte short-form length
		/// then add 2, so 33 is returned.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen, totalLen = 0;

			// Extensions are written first so they end up after all root components.
			if (extElem1 != null)
			{
				// Encode extension additions
				enclen = extElem1.Encode(buffer, false);
				totalLen += enclen;
			}

			// Every root field must be set before this point; only extElem1 may be null.
			enclen = iTTL.Encode(buffer, true);
			totalLen += enclen;
			enclen = listURIs.Encode(buffer, true);
			totalLen += enclen;
			enclen = stValidTo.Encode(buffer, true);
			totalLen += enclen;
			enclen = u8sPassword.Encode(buffer, true);
			totalLen += enclen;
			enclen = u8sUsername.Encode(buffer, true);
			totalLen += enclen;
			enclen = iType.Encode(buffer, true);
			totalLen += enclen;

			// Encode length and tag
			if (explicitTagging)
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);

			return totalLen;
		}

		/// <summary>
		/// Writes varName and an opening brace at the given indent, each non-null field one level
		/// deeper, then the closing brace. Null fields are skipped, so a partly decoded record
		/// still prints.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iType != null)
				iType.Print(_out, "iType", _level + 1);
			if (u8sUsername != null)
				u8sUsername.Print(_out, "u8sUsername", _level + 1);
			if (u8sPassword != null)
				u8sPassword.Print(_out, "u8sPassword", _level + 1);
			if (stValidTo != null)
				stValidTo.Print(_out, "stValidTo", _level + 1);
			if (listURIs != null)
				listURIs.Print(_out, "listURIs", _level + 1);
			if (iTTL != null)
				iTTL.Print(_out, "iTTL", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	/// <summary>
	/// Contains AsnConfigSTUNandTURN entries for STUN or TURN servers.
	/// </summary>
	[ComVisible(false)]
	public class AsnConfigSTUNandTURNList : Asn1Type
	{
		/// <summary>
		/// Null after the parameterless constructor; Decode replaces it with a new array sized to
		/// the records found.
		/// </summary>
		public AsnConfigSTUNandTURN[] elements;

		public AsnConfigSTUNandTURNList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}

		/// <summary>
		/// Creates numRecords empty slots; each must be assigned before Encode, which calls Encode
		/// on every entry.
		/// </summary>
		public AsnConfigSTUNandTURNList(int numRecords) 
		{
			elements = new AsnConfigSTUNandTURN[numRecords];
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}

		public AsnConfigSTUNandTURNList(AsnConfigSTUNandTURN[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}

		/// <summary>
		/// Decodes records one after another until the context's length is used up; each record
		/// reads its own SEQUENCE tag because explicit tagging is passed. Content with no records
		/// yields a zero-length array, not null.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Check the type
			int length = explicitTagging ?
					MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList array = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			int i = 0;
			while (!context.Expired())
			{
				AsnConfigSTUNandTURN val_ = new AsnConfigSTUNandTURN();
				val_.Decode(buffer, true, i);
				array.Add(val_);
			}
			// The ArrayList collects records of unknown count; they are then copied into a typed
			// array of exactly that size.
			elements = new AsnConfigSTUNandTURN[array.Count];
			Asn1Util.ToArray(array, elements);

			// Consumes the end-of-contents marker that closes an indefinite-length list.
			if (explicitTagging && length == Asn1BerDecodeContext.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Walks from the last record to the first because the buffer fills back to front, so
		/// records come out in array order. An empty array produces only the tag and length with
		/// explicitTagging, or zero bytes without it.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen, totalLen = 0;
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				enclen = elements[i].Encode(buffer, true);
				totalLen += enclen;
			}

			// Encode length and tag
			if (explicitTagging)
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);

			return totalLen;
		}

		/// <summary>
		/// Prints each record under the name varName[i], for example list[0] and list[1], at the
		/// list's own level. No braces surround the list, and a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String elementName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, elementName, _level);
				}
			}
		}
	}

	#region AsnConfigurationManagerConfiguration
	/// <summary>
	/// A SEQUENCE OF configuration settings, handled like AsnConfigSTUNandTURNList but with
	/// AsnConfigurationManagerConfigurationSetting elements and the configuration-manager runtime
	/// key.
	/// </summary>
	[ComVisible(false)]
	public class AsnConfigurationManagerConfiguration : Asn1Type
	{
		public AsnConfigurationManagerConfigurationSetting[] elements;

		public AsnConfigurationManagerConfiguration()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerConfiguration(int numRecords) 
		{
			elements = new AsnConfigurationManagerConfigurationSetting[numRecords];
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerConfiguration(AsnConfigurationManagerConfigurationSetting[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/// <summary>
		/// Reads settings until the enclosing length is used up; each setting decodes its own tag,
		/// and content with no settings gives a zero-length array.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Check the type
			int length = explicitTagging ?
					MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList array = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			int i = 0;
			while (!context.Expired())
			{
				AsnConfigurationManagerConfigurationSetting val_ = new AsnConfigurationManagerConfigurationSetting();
				val_.Decode(buffer, true, i);
				array.Add(val_);
			}
			elements = new AsnConfigurationManagerConfigurationSetting[array.Count];
			Asn1Util.ToArray(array, elements);

			if (explicitTagging && length == Asn1BerDecodeContext.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Encodes settings from last to first so they appear in array order; elements and every
		/// entry must be non-null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen, totalLen = 0;
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				enclen = elements[i].Encode(buffer, true);
				totalLen += enclen;
			}

			// Encode length and tag
			if (explicitTagging)
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);

			return totalLen;
		}

		/// <summary>
		/// Each setting prints as varName[i] at the caller's level; a null array prints nothing.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String elementName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, elementName, _level);
				}
			}
		}
	}
	#endregion AsnConfigurationManagerConfiguration

	#region AsnConfigurationManagerConfigurationOpStatus
	/// <summary>
	/// Status of a configuration operation
	/// </summary>
	[ComVisible(false)]
	public class AsnConfigurationManagerConfigurationOpStatus : Asn1Type
	{
		/// <summary>
		/// First of six required root components in fixed order: five UTF8Strings and one INTEGER,
		/// namely key, operation name, additional info, home server, status code and status text.
		/// </summary>
		public Asn1UTF8String u8sKey;

		public Asn1UTF8String u8sOpName;

		/// <summary>
		/// Additional human readable text
		/// </summary>
		public Asn1UTF8String u8sAdditionalInfo;

		public Asn1UTF8String u8sHomeServer;

		/// <summary>
		/// The only INTEGER among the root components, placed between two UTF8String fields.
		/// </summary>
		public Asn1Integer iStatus;

		/// <summary>
		/// Human readable status text
		/// </summary>
		public Asn1UTF8String u8sStatus;

		/// <summary>
		/// Extensions
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every field null; Decode or direct assignment must set all six root fields before
		/// Encode.
		/// </summary>
		public AsnConfigurationManagerConfigurationOpStatus() 
		{
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerConfigurationOpStatus(Asn1UTF8String u8sKey_, 
				Asn1UTF8String u8sOpName_, Asn1UTF8String u8sAdditionalInfo_, 
				Asn1UTF8String u8sHomeServer_, Asn1Integer iStatus_, Asn1UTF8String u8sStatus_) 
		{
			u8sKey = u8sKey_;
			u8sOpName = u8sOpName_;
			u8sAdditionalInfo = u8sAdditionalInfo_;
			u8sHomeServer = u8sHomeServer_;
			iStatus = iStatus_;
			u8sStatus = u8sStatus_;
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/// <summary>
		/// Wraps plain strings and a long in runtime types; extElem1 stays null, so no extension is
		/// encoded.
		/// </summary>
		public AsnConfigurationManagerConfigurationOpStatus(string u8sKey_, string u8sOpName_, 
				string u8sAdditionalInfo_, string u8sHomeServer_, long iStatus_, string u8sStatus_) 
		{
			u8sKey = new Asn1UTF8String(u8sKey_);
			u8sOpName = new Asn1UTF8String(u8sOpName_);
			u8sAdditionalInfo = new Asn1UTF8String(u8sAdditionalInfo_);
			u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
			iStatus = new Asn1Integer(iStatus_);
			u8sStatus = new Asn1UTF8String(u8sStatus_);
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public void Init()
		{
			u8sKey = null;
			u8sOpName = null;
			u8sAdditionalInfo = null;
			u8sHomeServer = null;
			iStatus = null;
			u8sStatus = null;
			extElem1 = null;
		}

		/// <summary>
		/// Each of the six root components must appear in order, or Asn1MissingRequiredException is
		/// thrown. Five of them share the UTF8String tag, so meaning rests purely on position. For
		/// example, if u8sHomeServer is omitted, the fourth check meets the INTEGER tag and throws.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Check the type
			int len = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Init fields
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sKey = new Asn1UTF8String();
				u8sKey.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sOpName = new Asn1UTF8String();
				u8sOpName.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sAdditionalInfo = new Asn1UTF8String();
				u8sAdditionalInfo.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sHomeServer = new Asn1UTF8String();
				u8sHomeServer.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.INTEGER_TAG_CODE, lenHolder, false))
			{
				iStatus = new Asn1Integer();
				iStatus.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE, lenHolder, false))
			{
				u8sStatus = new Asn1UTF8String();
				u8sStatus.Decode(buffer, true, lenHolder.mValue);
			} else 
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Evaluate extension additions
			if (!context.Expired())
			{
				// Check for values that should be in the root component list
				Asn1Tag tag = buffer.PeekTag();
				// Only two universal tags are checked because the root uses just UTF8String and
				// INTEGER; a second status string after u8sStatus, for instance, throws
				// Asn1SeqOrderException.
				if (tag.Equals(UNIV, PRIM, Asn1Identifiers.UTF8_STRING_TAG_CODE) ||
					tag.Equals(UNIV, PRIM, Asn1Identifiers.INTEGER_TAG_CODE))
						throw new Asn1SeqOrderException();

				// Every remaining component goes into this open extension until the sequence
				// length is consumed.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					// Decode unknown extensions
					extElem1.DecodeComponent(buffer);
				}
			} 
			else
			{
				extElem1 = null;
			}

			// Consumes the end-of-contents marker that closes an indefinite-length encoding.
			if (explicitTagging && len == Asn1BerDecodeContext.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written, filling the buffer back to front: extensions, then
		/// u8sStatus down to u8sKey, then the SEQUENCE tag and length. All six root fields must be
		/// non-null; extElem1 may be null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen, totalLen = 0;

			if (extElem1 != null)
			{
				// Encode extension additions
				enclen = extElem1.Encode(buffer, false);
				totalLen += enclen;
			}

			enclen = u8sStatus.Encode(buffer, true);
			totalLen += enclen;
			enclen = iStatus.Encode(buffer, true);
			totalLen += enclen;
			enclen = u8sHomeServer.Encode(buffer, true);
			totalLen += enclen;
			enclen = u8sAdditionalInfo.Encode(buffer, true);
			totalLen += enclen;
			enclen = u8sOpName.Encode(buffer, true);
			totalLen += enclen;
			enclen = u8sKey.Encode(buffer, true);
			totalLen += enclen;

			// Encode length and tag
			if (explicitTagging)
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);

			return totalLen;
		}

		/// <summary>
		/// Nested print with braces; null fields are skipped, so a record left partly filled by a
		/// failed Decode still prints.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sKey != null)
				u8sKey.Print(_out, "u8sKey", _level + 1);
			if (u8sOpName != null)
				u8sOpName.Print(_out, "u8sOpName", _level + 1);
			if (u8sAdditionalInfo != null)
				u8sAdditionalInfo.Print(_out, "u8sAdditionalInfo", _level + 1);
			if (u8sHomeServer != null)
				u8sHomeServer.Print(_out, "u8sHomeServer", _level + 1);
			if (iStatus != null)
				iStatus.Print(_out, "iStatus", _level + 1);
			if (u8sStatus != null)
				u8sStatus.Print(_out, "u8sStatus", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
	#endregion AsnConfigurationManagerConfigurationOpStatus

	#region AsnConfigurationManagerConfigurationOpStatusList
	/// <summary>
	/// A SEQUENCE OF operation status records, built and coded like the other list classes, with
	/// the configuration-manager runtime key.
	/// </summary>
	[ComVisible(false)]
	public class AsnConfigurationManagerConfigurationOpStatusList : Asn1Type
	{
		public AsnConfigurationManagerConfigurationOpStatus[] elements;

		public AsnConfigurationManagerConfigurationOpStatusList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerConfigurationOpStatusList(int numRecords) 
		{
			elements = new AsnConfigurationManagerConfigurationOpStatus[numRecords];
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		public AsnConfigurationManagerConfigurationOpStatusList(AsnConfigurationManagerConfigurationOpStatus[] elements_) 
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
		}

		/// <summary>
		/// Reads status records until the enclosing length runs out. A failing record ends the
		/// whole list with its exception, and elements keeps its previous value because it is only
		/// assigned after the loop.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Check the type
			int length = explicitTagging ?
					MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList array = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			int i = 0;
			while (!context.Expired())
			{
				AsnConfigurationManagerConfigurationOpStatus val_ = new AsnConfigurationManagerConfigurationOpStatus();
				val_.Decode(buffer, true, i);
				array.Add(val_);
			}
			elements = new AsnConfigurationManagerConfigurationOpStatus[array.Count];
			Asn1Util.ToArray(array, elements);

			if (explicitTagging && length == Asn1BerDecodeContext.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Encodes records in reverse so they appear in array order; the array and every entry must
		/// be non-null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen, totalLen = 0;
			for (int i = elements.Length - 1; i >= 0; i--)
			{
				enclen = elements[i].Encode(buffer, true);
				totalLen += enclen;
			}

			// Encode length and tag
			if (explicitTagging)
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);

			return totalLen;
		}

		/// <summary>
		/// Records print as varName[0], varName[1] and so on at the list's own level, with no
		/// surrounding braces.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					String elementName = _varName + "[" + i.ToString() + "]";
					elements[i].Print(_out, elementName, _level);
				}
			}
		}
	}
	#endregion AsnConfigurationManagerConfigurationOpStatusList
}
