/*
 * Describes client connections for BER encoding. One type is a SEQUENCE of eight mandatory values
 * (six UTF-8 strings, an integer and a boolean) plus an open extension. The other is a SEQUENCE OF
 * that holds an array of these descriptions. The list's Decode creates one description per element
 * and lets each parse its own explicitly tagged SEQUENCE until the enclosing length is used up.
 * Its Encode walks the array backward and lets each element write itself, and every constructor
 * sets the same runtime key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// All eight named fields are required. Decode throws Asn1MissingRequiredException if any is
	/// missing, and Encode writes each one without a null check, so every field must be set before
	/// encoding.
	/// </summary>
	public class AsnClientConnectionDescription : Asn1Type
	{
		public Asn1UTF8String u8sContactID;

		public Asn1UTF8String u8sAnonymousUserName;

		public Asn1UTF8String u8sHintData;

		public Asn1UTF8String u8sConnectionGUID;

		public Asn1UTF8String u8sDeviceName;

		public Asn1UTF8String u8sDeviceID;

		public Asn1Integer iClientAppID;

		public Asn1Boolean bIsIdle;

		public Asn1OpenExt extElem1;

		public AsnClientConnectionDescription()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnClientConnectionDescription(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sAnonymousUserName_, Asn1UTF8String u8sHintData_, Asn1UTF8String u8sConnectionGUID_, Asn1UTF8String u8sDeviceName_, Asn1UTF8String u8sDeviceID_, Asn1Integer iClientAppID_, Asn1Boolean bIsIdle_)
		{
			this.u8sContactID = u8sContactID_;
			this.u8sAnonymousUserName = u8sAnonymousUserName_;
			this.u8sHintData = u8sHintData_;
			this.u8sConnectionGUID = u8sConnectionGUID_;
			this.u8sDeviceName = u8sDeviceName_;
			this.u8sDeviceID = u8sDeviceID_;
			this.iClientAppID = iClientAppID_;
			this.bIsIdle = bIsIdle_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in its ASN.1 type, storing the six strings as UTF8String values.
		/// </summary>
		public AsnClientConnectionDescription(String u8sContactID_, String u8sAnonymousUserName_, String u8sHintData_, String u8sConnectionGUID_, String u8sDeviceName_, String u8sDeviceID_, long iClientAppID_, bool bIsIdle_)
		{
			this.u8sContactID = new Asn1UTF8String(u8sContactID_);
			this.u8sAnonymousUserName = new Asn1UTF8String(u8sAnonymousUserName_);
			this.u8sHintData = new Asn1UTF8String(u8sHintData_);
			this.u8sConnectionGUID = new Asn1UTF8String(u8sConnectionGUID_);
			this.u8sDeviceName = new Asn1UTF8String(u8sDeviceName_);
			this.u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
			this.iClientAppID = new Asn1Integer(iClientAppID_);
			this.bIsIdle = new Asn1Boolean(bIsIdle_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8sContactID = null;
			u8sAnonymousUserName = null;
			u8sHintData = null;
			u8sConnectionGUID = null;
			u8sDeviceName = null;
			u8sDeviceID = null;
			iClientAppID = null;
			bIsIdle = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// Tag 12 is the universal UTF8String tag. All six string fields share it, so only
			// their position tells them apart. Reordering these blocks would put values into the
			// wrong fields without raising any error.
			if (context.MatchElemTag(0x00, 0x00, 12, lenHolder, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0x00, 0x00, 12, lenHolder, false))
			{
				u8sAnonymousUserName = new Asn1UTF8String();
				u8sAnonymousUserName.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0x00, 0x00, 12, lenHolder, false))
			{
				u8sHintData = new Asn1UTF8String();
				u8sHintData.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0x00, 0x00, 12, lenHolder, false))
			{
				u8sConnectionGUID = new Asn1UTF8String();
				u8sConnectionGUID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0x00, 0x00, 12, lenHolder, false))
			{
				u8sDeviceName = new Asn1UTF8String();
				u8sDeviceName.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0x00, 0x00, 12, lenHolder, false))
			{
				u8sDeviceID = new Asn1UTF8String();
				u8sDeviceID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Tag 2 is the universal INTEGER tag. It is the only integer in this SEQUENCE, but it
			// is still matched strictly by position.
			if (context.MatchElemTag(0x00, 0x00, 2, lenHolder, false))
			{
				iClientAppID = new Asn1Integer();
				iClientAppID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Tag 1 is the universal BOOLEAN tag, and it is matched last among the required
			// fields.
			if (context.MatchElemTag(0x00, 0x00, 1, lenHolder, false))
			{
				bIsIdle = new Asn1Boolean();
				bIsIdle.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Leftover content after bIsIdle is collected as extensions. If the first leftover tag
			// is one this type uses, the element is out of sequence and the decode is rejected.
			if (! context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0x00, 0x00, 12) || tag.Equals(0x00, 0x00, 2) || tag.Equals(0x00, 0x00, 1))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while(! context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// For an explicitly tagged SEQUENCE of indefinite length, the closing end-of-contents
			// tag is consumed here, after any extensions.
			if (explicitTagging && content_length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}	// end of ...Decode(Asn1BerDecodeBuffer, explicitTagging, implicitLength)

		/// <summary>
		/// Writes fields from last to first, ending with u8sContactID, so the encoded order matches
		/// declaration order. The returned count includes the SEQUENCE header only when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encoding_length = 0;
			int content_length;

			if (extElem1 != null)
			{
				content_length = extElem1.Encode(buffer, false);
				encoding_length += content_length;
			}

			{
				content_length = bIsIdle.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = iClientAppID.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = u8sDeviceID.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = u8sDeviceName.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = u8sConnectionGUID.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = u8sHintData.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = u8sAnonymousUserName.Encode(buffer, true);
				encoding_length += content_length;
			}

			{
				content_length = u8sContactID.Encode(buffer, true);
				encoding_length += content_length;
			}

			if (explicitTagging)
			{
				encoding_length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encoding_length);
			}
			return encoding_length;
		}	// end of ...Encode(Asn1BerEncodeBuffer, bool)

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level + 1);

			if (u8sAnonymousUserName != null) u8sAnonymousUserName.Print(_out, "u8sAnonymousUserName", _level + 1);

			if (u8sHintData != null) u8sHintData.Print(_out, "u8sHintData", _level + 1);

			if (u8sConnectionGUID != null) u8sConnectionGUID.Print(_out, "u8sConnectionGUID", _level + 1);

			if (u8sDeviceName != null) u8sDeviceName.Print(_out, "u8sDeviceName", _level + 1);

			if (u8sDeviceID != null) u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);

			if (iClientAppID != null) iClientAppID.Print(_out, "iClientAppID", _level + 1);

			if (bIsIdle != null) bIsIdle.Print(_out, "bIsIdle", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}	// end of AsnClientConnectionDescription

	/// <summary>
	/// The default constructor leaves elements null, and the sized constructor fills it with
	/// numRecords null entries. Either way it must be filled before Encode, which dereferences
	/// every entry.
	/// </summary>
	public class AsnClientConnectionDescriptions : Asn1Type
	{
		public AsnClientConnectionDescription[] elements;

		public AsnClientConnectionDescriptions()
		{
			this.elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnClientConnectionDescriptions(int numRecords)
		{
			this.elements = new AsnClientConnectionDescription[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnClientConnectionDescriptions(AsnClientConnectionDescription[] elements_)
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Elements are first gathered in a growable list because their count is known only
			// once the content is used up. They are then copied into a fixed array.
			System.Collections.IList	array = new System.Collections.ArrayList();
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);

			// elmLen stays 0 because each element is decoded with explicit tagging and reads its
			// own SEQUENCE tag and length.
			int elmLen = 0;
			AsnClientConnectionDescription elem;
			while (! context.Expired())
			{
				elem = new AsnClientConnectionDescription();
				elem.Decode(buffer, true, elmLen);
				array.Add(elem);
			}
			// Empty content leaves a zero-length array rather than null.
			this.elements = new AsnClientConnectionDescription[array.Count];
			Asn1Util.ToArray(array, elements);

			if (explicitTagging && content_length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}	// end of ...Decode(Asn1BerDecodeBuffer, explicitTagging, implicitLength)

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encoding_length = 0;
			int content_length;

			// Iterating from the end keeps the elements in array order in the finished encoding,
			// because each one is placed ahead of those written before it.
			for(int i = elements.Length - 1; i >= 0; i--)
			{
				content_length = elements[i].Encode(buffer, true);
				encoding_length += content_length;
			}

			if (explicitTagging)
			{
				encoding_length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encoding_length);
			}
			return encoding_length;
		}	// end of ...Encode(Asn1BerEncodeBuffer, bool)

		/// <summary>
		/// Prints each element at the caller's level under _varName followed by its index in
		/// brackets, with no enclosing braces. A null array prints nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			if (this.elements != null)
			{
				for (int _i = 0; _i < this.elements.Length; _i++)
				{
					String _elementName = _varName + "[" + _i + "]";
					this.elements[_i].Print(_out, _elementName, _level);
				}
			}
		}
	}	// end of AsnClientConnectionDescriptions
}
