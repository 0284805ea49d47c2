/*
 * Converts several management records to and from BER. Each record class keeps its fields as
 * public runtime objects and decodes them in a fixed order from a SEQUENCE body. Decode reads the
 * outer SEQUENCE header when tagging is explicit, clears the fields with Init, and then matches
 * each required tag in turn, throwing if one is absent. Any trailing unknown components are
 * gathered into an open extension. Encode writes the same fields last to first and then adds the
 * SEQUENCE header in front, so the output is built back to front. Records nest: the status-changed
 * argument and the status list hold status records, the connection options list holds option
 * records, and Print writes an indented text tree of whichever fields are set.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
	/// <summary>
	/// Status record with five required fields, four BOOLEANs followed by a UTF8String, plus an
	/// optional open extension; the declaration order matches the order Decode expects on the wire
	/// and Encode reproduces.
	/// </summary>
	public class AsnMgmtConfigurationManagerStatus : Asn1Type
	{
		public Asn1Boolean bRemoteDBEnabled;
		public Asn1Boolean bRemoteDBConnected;
		public Asn1Boolean bRemoteDBInitiallyFullSynced;
		public Asn1Boolean bRemoteDBEmpty;
		public Asn1UTF8String u8sRemoteDBLastError;
		/// <summary>
		/// Holds any components found after the known fields during decoding; null means none were
		/// present, and Encode then writes nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMgmtConfigurationManagerStatus()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference and leaves extElem1 null, so an encode of this
		/// record carries no extension components.
		/// </summary>
		public AsnMgmtConfigurationManagerStatus
            (Asn1Boolean bRemoteDBEnabled_, Asn1Boolean bRemoteDBConnected_, Asn1Boolean bRemoteDBInitiallyFullSynced_, 
             Asn1Boolean bRemoteDBEmpty_, Asn1UTF8String u8sRemoteDBLastError_)

		{
			bRemoteDBEnabled = bRemoteDBEnabled_;
			bRemoteDBConnected = bRemoteDBConnected_;
			bRemoteDBInitiallyFullSynced = bRemoteDBInitiallyFullSynced_;
			bRemoteDBEmpty = bRemoteDBEmpty_;
			u8sRemoteDBLastError = u8sRemoteDBLastError_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in new runtime objects, so the record is complete and can be encoded
		/// straight away.
		/// </summary>
		public AsnMgmtConfigurationManagerStatus
            (bool bRemoteDBEnabled_, bool bRemoteDBConnected_, bool bRemoteDBInitiallyFullSynced_, bool bRemoteDBEmpty_, string u8sRemoteDBLastError_)
		{
			bRemoteDBEnabled = new Asn1Boolean (bRemoteDBEnabled_);
			bRemoteDBConnected = new Asn1Boolean (bRemoteDBConnected_);
			bRemoteDBInitiallyFullSynced = new Asn1Boolean (bRemoteDBInitiallyFullSynced_);
			bRemoteDBEmpty = new Asn1Boolean (bRemoteDBEmpty_);
			u8sRemoteDBLastError = new Asn1UTF8String (u8sRemoteDBLastError_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears every field, including the extension, so decoding into a reused object cannot
		/// keep values from an earlier message.
		/// </summary>
		public void Init()
		{
			bRemoteDBEnabled = null;
			bRemoteDBConnected = null;
			bRemoteDBInitiallyFullSynced = null;
			bRemoteDBEmpty = null;
			u8sRemoteDBLastError = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
			// body; otherwise the caller has already read the tag and passes the body length in.
			int size = (explicitTagging == true) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			// The context tracks how much of the body remains, which both MatchElemTag and Expired
			// rely on.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
			IntHolder lenHolder = new IntHolder();
			
			// Universal class, primitive form, tag 1 is BOOLEAN; if the next element is missing or
			// has another tag, the required field is absent and decoding stops with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 1, lenHolder, false))
			{
				bRemoteDBEnabled = new Asn1Boolean();
				bRemoteDBEnabled.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 1, lenHolder, false))
			{
				bRemoteDBConnected = new Asn1Boolean();
				bRemoteDBConnected.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 1, lenHolder, false))
			{
				bRemoteDBInitiallyFullSynced = new Asn1Boolean();
				bRemoteDBInitiallyFullSynced.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 1, lenHolder, false))
			{
				bRemoteDBEmpty = new Asn1Boolean();
				bRemoteDBEmpty.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Tag 12 is UTF8String, the last required field; after it only extension components
			// may follow.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sRemoteDBLastError = new Asn1UTF8String();
				u8sRemoteDBLastError.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Check for optional extension elements
			if (!context.Expired())
			{
				// Bytes left after the required fields are treated as extensions, but a BOOLEAN or
				// UTF8String tag here would mean a known field appeared again or out of order, so
				// it is rejected with Asn1SeqOrderException.
				Asn1Tag peekTag = buffer.PeekTag();

				if (peekTag.Equals(0, 0, 1) ||
					peekTag.Equals(0, 0, 12) )
				{
					throw new Asn1SeqOrderException();
				}
				// Every remaining component, whatever its tag, is added to the open extension
				// until the body is used up.
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;

			// When MatchTag returned -9999 as the SEQUENCE length, an end-of-contents (EOC) tag is
			// expected after the body and is matched here.
			if (explicitTagging && size == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC) ;
			}
		} // Decode()


		/// <summary>
		/// Returns the number of bytes written, and all five required fields must be set or the
		/// call throws on null. Example: four BOOLEANs of 3 bytes each plus the string "abc" at 5
		/// bytes give 17 content bytes, and the explicit SEQUENCE header adds 2, so the method
		/// returns 19.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;

			if (extElem1 != null)
			{
				// Extension components carry their own tags, so they are written without an extra
				// tag; being written first, they end up last in the output.
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			// Fields go in reverse declaration order because each write lands in front of what is
			// already in the buffer.
			encodedLength = u8sRemoteDBLastError.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = bRemoteDBEmpty.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = bRemoteDBInitiallyFullSynced.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = bRemoteDBConnected.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = bRemoteDBEnabled.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			if (explicitTagging)
			{
				// The header is added after the contents because only then is the content length
				// known; the header's own size is added to the returned total.
				totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength) ;
			}

			return totalEncodedLength;
		} // Encode()


		/// <summary>
		/// Prints the set fields one level deeper inside braces and skips nulls, so a record that
		/// is only partly filled can still be printed.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level) ;
			_out.WriteLine(_varName + " {");
			if (bRemoteDBEnabled != null) 
                    bRemoteDBEnabled.Print(_out, "bRemoteDBEnabled", _level + 1) ;
			if (bRemoteDBConnected != null) 
                    bRemoteDBConnected.Print(_out, "bRemoteDBConnected", _level + 1) ;
			if (bRemoteDBInitiallyFullSynced != null) 
                    bRemoteDBInitiallyFullSynced.Print(_out, "bRemoteDBInitiallyFullSynced", _level + 1) ;
			if (bRemoteDBEmpty != null) 
                    bRemoteDBEmpty.Print(_out, "bRemoteDBEmpty", _level + 1) ;
			if (u8sRemoteDBLastError != null) 
                    u8sRemoteDBLastError.Print(_out, "u8sRemoteDBLastError", _level + 1) ;
			if (extElem1 != null) 
                    extElem1.Print(_out, "extElem1", _level + 1) ;
			Indent (_out, _level) ;
			_out.WriteLine("}");
		} // Print()
	} // end of AsnMgmtConfigurationManagerStatus

	/// <summary>
	/// Wraps one status record in a SEQUENCE that has its own open extension.
	/// </summary>
	public class AsnMgmtConfigurationManagerStatusChangedArgument : Asn1Type
	{
		public AsnMgmtConfigurationManagerStatus status;
		public Asn1OpenExt extElem1;


		public AsnMgmtConfigurationManagerStatusChangedArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerStatusChangedArgument
            (AsnMgmtConfigurationManagerStatus status_)
		{
			status = status_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			status = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int size = (explicitTagging == true) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
			IntHolder lenHolder = new IntHolder();
			
			// Universal class, constructed form (32), tag 16 is SEQUENCE; this is the only
			// required component.
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				status = new AsnMgmtConfigurationManagerStatus();
				status.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			
			// Check for optional extension elements
			if (!context.Expired())
			{
				// A second SEQUENCE tag here is taken as a repeated status and rejected; any other
				// tag starts the extension.
				Asn1Tag peekTag = buffer.PeekTag();

				if (peekTag.Equals(0, 32, 16) )
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && size == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC) ;
			}
		} // Decode()


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;

			if (extElem1 != null)
			{
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			// status must be non-null; it writes its own SEQUENCE header, and the outer header is
			// then placed in front of it.
			encodedLength = status.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength) ;
			}

			return totalEncodedLength;
		} // Encode()


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level) ;
			_out.WriteLine(_varName + " {");
			if (status != null) 
                    status.Print(_out, "status", _level + 1) ;
			if (extElem1 != null) 
                    extElem1.Print(_out, "extElem1", _level + 1) ;
			Indent (_out, _level) ;
			_out.WriteLine("}");
		} // Print()
	} // end of AsnMgmtConfigurationManagerStatusChangedArgument
/// <summary>
/// SEQUENCE OF status records; elements stays null until a constructor supplies a size or an array,
/// or Decode fills it.
/// </summary>
public class AsnMgmtConfigurationManagerStatusList : Asn1Type
{
	public AsnMgmtConfigurationManagerStatus[] elements;

	public AsnMgmtConfigurationManagerStatusList()
	{
		elements = null;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Allocates numRecords empty slots; every slot must be filled before Encode, which calls
	/// Encode on each entry.
	/// </summary>
	public AsnMgmtConfigurationManagerStatusList(int numRecords)
	{
		elements = new AsnMgmtConfigurationManagerStatus[numRecords];
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtConfigurationManagerStatusList(AsnMgmtConfigurationManagerStatus[] elements_)
	{
		elements = elements_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	
	/// <summary>
	/// Decodes records one after another until the context reports the body used up, so an empty
	/// body yields a zero-length array rather than null.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int size;
ArrayList vectorOfelements = new ArrayList () ;

		size = (explicitTagging == true) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, size);

AsnMgmtConfigurationManagerStatus elementsT;
int elementsLen = 0;
while (!context.Expired())
{
elementsT = new AsnMgmtConfigurationManagerStatus();
// Each record is decoded with explicit tagging, so it reads its own SEQUENCE header and takes its
// length from there; elementsLen, always 0, does not serve as the length.
elementsT.Decode (buffer, true, elementsLen) ;
vectorOfelements.Add (elementsT);
}
// The ArrayList is copied into a typed array sized to the number of records read.
elements = new AsnMgmtConfigurationManagerStatus[vectorOfelements.Count];
Asn1Util.ToArray (vectorOfelements, elements);

		if (explicitTagging && size == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC) ;
		}
	} // Decode()
	
	
	/// <summary>
	/// Entries are written from the last index down, so they appear in array order in the output;
	/// elements must not be null.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLength = 0;
		int encodedLength;
		int i;
for (i = elements.Length - 1; i >= 0; i--)
{
encodedLength = elements[i].Encode (buffer, true) ;
totalEncodedLength += encodedLength;
}
		if (explicitTagging)
		{
			totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength) ;
		}

		return totalEncodedLength;
	} // Encode()
	

	/// <summary>
	/// Prints each entry under an indexed name at the same level, with no enclosing braces; for
	/// _varName "list" and two entries, the headers read "list[0] {" and "list[1] {". A null array
	/// prints nothing.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		int i;
		if (elements != null) {
for (i = 0; i < elements.Length; i++)
{
string elementsBuf = _varName + "[" + i.ToString() + "]";
elements[i].Print (_out, elementsBuf, _level) ;
}
		}
	} // Print()
} // end of list AsnMgmtConfigurationManagerStatusList

	/// <summary>
	/// Pairs a required contact ID string with a required nested connection-information SEQUENCE,
	/// plus an open extension.
	/// </summary>
	public class AsnMgmtConnectionInformationChangedArgument : Asn1Type
	{
		public Asn1UTF8String u8sContactID;
		public AsnMgmtClientConnectionInformation conInfo;
		public Asn1OpenExt extElem1;


		public AsnMgmtConnectionInformationChangedArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects by reference; extElem1 stays null.
		/// </summary>
		public AsnMgmtConnectionInformationChangedArgument
            (Asn1UTF8String u8sContactID_, AsnMgmtClientConnectionInformation conInfo_)
		{
			u8sContactID = u8sContactID_;
			conInfo = conInfo_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConnectionInformationChangedArgument
            (string u8sContactID_, AsnMgmtClientConnectionInformation conInfo_)
		{
			u8sContactID = new Asn1UTF8String (u8sContactID_);
			conInfo = conInfo_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sContactID = null;
			conInfo = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int size = (explicitTagging == true) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
			IntHolder lenHolder = new IntHolder();
			
			// The UTF8String must come first and the SEQUENCE second; if they arrive in the other
			// order, the first match fails with Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 32, 16, lenHolder, false))
			{
				conInfo = new AsnMgmtClientConnectionInformation();
				conInfo.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Check for optional extension elements
			if (!context.Expired())
			{
				// A UTF8String or SEQUENCE tag after both required fields is rejected as out of
				// order; any other tag begins the extension.
				Asn1Tag peekTag = buffer.PeekTag();

				if (peekTag.Equals(0, 0, 12) ||
					peekTag.Equals(0, 32, 16) )
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;
			
			if (explicitTagging && size == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC) ;
			}
		} // Decode()

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;

			if (extElem1 != null)
			{
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			// conInfo is written before u8sContactID so that the contact ID ends up first in the
			// output, as Decode requires.
			encodedLength = conInfo.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = u8sContactID.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength) ;
			}

			return totalEncodedLength;
		} // Encode()


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level) ;
			_out.WriteLine(_varName + " {");
			if (u8sContactID != null) 
                    u8sContactID.Print(_out, "u8sContactID", _level + 1) ;
			if (conInfo != null) 
                    conInfo.Print(_out, "conInfo", _level + 1) ;
			if (extElem1 != null) 
                    extElem1.Print(_out, "extElem1", _level + 1) ;
			Indent (_out, _level) ;
			_out.WriteLine("}");
		} // Print()
	} // end of AsnMgmtConnectionInformationChangedArgument

	/// <summary>
	/// One connection target made of a host string, a port INTEGER, a BOOLEAN flag and a weight
	/// INTEGER, all required and decoded in that order, plus an open extension.
	/// </summary>
	public class AsnMgmtConnectionOption : Asn1Type
	{
		public Asn1UTF8String u8sHostOrIP;
		public Asn1Integer iPort;
		public Asn1Boolean bIsFromDNSRecords;
		public Asn1Integer iDNSWeight;
		public Asn1OpenExt extElem1;

		public AsnMgmtConnectionOption()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConnectionOption
            (Asn1UTF8String u8sHostOrIP_, Asn1Integer iPort_, Asn1Boolean bIsFromDNSRecords_, Asn1Integer iDNSWeight_)
		{
			u8sHostOrIP = u8sHostOrIP_;
			iPort = iPort_;
			bIsFromDNSRecords = bIsFromDNSRecords_;
			iDNSWeight = iDNSWeight_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Converts plain values; the port and the weight are taken as long and wrapped in
		/// Asn1Integer.
		/// </summary>
		public AsnMgmtConnectionOption
            (string u8sHostOrIP_, long iPort_, bool bIsFromDNSRecords_, long iDNSWeight_)
		{
			u8sHostOrIP = new Asn1UTF8String (u8sHostOrIP_);
			iPort = new Asn1Integer (iPort_);
			bIsFromDNSRecords = new Asn1Boolean (bIsFromDNSRecords_);
			iDNSWeight = new Asn1Integer (iDNSWeight_);
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sHostOrIP = null;
			iPort = null;
			bIsFromDNSRecords = null;
			iDNSWeight = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int size = (explicitTagging == true) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
			IntHolder lenHolder = new IntHolder();
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false))
			{
				u8sHostOrIP = new Asn1UTF8String();
				u8sHostOrIP.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			// Tag 2 is INTEGER; iPort and iDNSWeight share this tag, so only their position tells
			// them apart.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iPort = new Asn1Integer();
				iPort.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 1, lenHolder, false))
			{
				bIsFromDNSRecords = new Asn1Boolean();
				bIsFromDNSRecords.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			
			if (context.MatchElemTag(0, 0, 2, lenHolder, false))
			{
				iDNSWeight = new Asn1Integer();
				iDNSWeight.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			
			// Check for optional extension elements
			if (!context.Expired())
			{
				Asn1Tag peekTag = buffer.PeekTag();

				// Any tag used by a known field (UTF8String, INTEGER or BOOLEAN) is rejected here
				// as out of order; other tags start the extension.
				if (peekTag.Equals(0, 0, 12) ||
					peekTag.Equals(0, 0, 2) ||
					peekTag.Equals(0, 0, 1) ||
					peekTag.Equals(0, 0, 2) )
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired())
				{
					extElem1.DecodeComponent (buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && size == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC) ;
			}
		} // Decode()


		/// <summary>
		/// Writes the weight, flag, port and host in that order, so the host comes first in the
		/// output; all four must be non-null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;

			if (extElem1 != null)
			{
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}

			encodedLength = iDNSWeight.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = bIsFromDNSRecords.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = iPort.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			encodedLength = u8sHostOrIP.Encode(buffer, true) ;
			totalEncodedLength += encodedLength;

			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength) ;
			}

			return totalEncodedLength;
		} // Encode()


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level) ;
			_out.WriteLine(_varName + " {");
			if (u8sHostOrIP != null) 
                    u8sHostOrIP.Print(_out, "u8sHostOrIP", _level + 1) ;
			if (iPort != null) 
                    iPort.Print(_out, "iPort", _level + 1) ;
			if (bIsFromDNSRecords != null) 
                    bIsFromDNSRecords.Print(_out, "bIsFromDNSRecords", _level + 1) ;
			if (iDNSWeight != null) 
                    iDNSWeight.Print(_out, "iDNSWeight", _level + 1) ;
			if (extElem1 != null) 
                    extElem1.Print(_out, "extElem1", _level + 1) ;
			Indent (_out, _level) ;
			_out.WriteLine("}");
		} // Print()
	} // end of AsnMgmtConnectionOption

/// <summary>
/// SEQUENCE OF connection options; elements stays null until a constructor supplies a size or an
/// array, or Decode fills it.
/// </summary>
public class AsnMgmtConnectionOptions : Asn1Type
{
	public AsnMgmtConnectionOption[] elements;

	public AsnMgmtConnectionOptions()
	{
		elements = null;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtConnectionOptions(int numRecords)
	{
		elements = new AsnMgmtConnectionOption[numRecords];
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtConnectionOptions(AsnMgmtConnectionOption[] elements_)
	{
		elements = elements_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	
	/// <summary>
	/// Reads option records until the body is used up, so an empty body yields an empty array.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int size;
ArrayList vectorOfelements = new ArrayList () ;

		size = (explicitTagging == true) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, size);

AsnMgmtConnectionOption elementsT;
int elementsLen = 0;
while (!context.Expired())
{
elementsT = new AsnMgmtConnectionOption();
// Each option reads its own SEQUENCE header under explicit tagging, so elementsLen, always 0, does
// not serve as the length.
elementsT.Decode (buffer, true, elementsLen) ;
vectorOfelements.Add (elementsT);
}
elements = new AsnMgmtConnectionOption[vectorOfelements.Count];
Asn1Util.ToArray (vectorOfelements, elements);
		if (explicitTagging && size == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC) ;
		}
	} // Decode()
	
	
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLength = 0;
		int encodedLength;
		int i;
// Runs from the last index down so the options appear in array order in the output; the array and
// every entry must be non-null.
for (i = elements.Length - 1; i >= 0; i--)
{
encodedLength = elements[i].Encode (buffer, true) ;
totalEncodedLength += encodedLength;
}
		if (explicitTagging)
		{
			totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength) ;
		}

		return totalEncodedLength;
	} // Encode()
	
	
	/// <summary>
	/// Prints each option under its indexed name at the caller's level, with no surrounding braces;
	/// a null array prints nothing.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		int i;
		if (elements != null) {
for (i = 0; i < elements.Length; i++)
{
string elementsBuf = _varName + "[" + i.ToString() + "]";
elements[i].Print (_out, elementsBuf, _level) ;
}
		}
	} // Print()
} // end of list AsnMgmtConnectionOptions
}
