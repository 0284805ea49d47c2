/*
 * Encodes and decodes, in BER, a list of client-info records and the argument and result messages
 * for creating and deleting a client persistence item. Every type follows the same pattern. Decode
 * reads an optional SEQUENCE header and clears fields with Init, then reads components in a fixed
 * order through an Asn1BerDecodeContext bounded by the sequence length. Encode writes components
 * last to first into a buffer that grows toward the front, then prepends the SEQUENCE header.
 * Content past the known components is gathered into an Asn1OpenExt, and Encode writes it back
 * out.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientInfoList : Asn1Type
	{
		/// <summary>
		/// Null after the parameterless constructor; Print tolerates null, but Encode dereferences
		/// it, so it must be set before encoding.
		/// </summary>
		public AsnClientInfo[] elements;

		public AsnClientInfoList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Allocates numRecords empty slots; each slot must be filled before Encode, which calls
		/// Encode on every entry.
		/// </summary>
		public AsnClientInfoList(int numRecords)
		{
			elements = new AsnClientInfo[numRecords];
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Keeps the caller's array reference rather than a copy, so later changes to that array
		/// show through in this list.
		/// </summary>
		public AsnClientInfoList(AsnClientInfo[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length bounds the loop;
			// otherwise the caller has already consumed the tag and passes the content length in
			// implicitLength.
			int num = (!explicitTagging) ? implicitLength : MatchTag(buffer, Asn1Tag.SEQUENCE);
			ArrayList arrayList = new ArrayList();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			// Decodes one AsnClientInfo per pass until the context reports the content used up;
			// each element carries its own tag, hence explicitTagging true. Empty content yields a
			// zero-length array, not null.
			while (!asn1BerDecodeContext.Expired())
			{
				AsnClientInfo asnClientInfo = new AsnClientInfo();
				asnClientInfo.Decode(buffer, true, 0);
				arrayList.Add(asnClientInfo);
			}
			// The ArrayList collects items because the count is unknown until the content ends;
			// the array is sized from it afterwards.
			elements = new AsnClientInfo[arrayList.Count];
			Asn1Util.ToArray(arrayList, elements);
			// When the SEQUENCE length came back as -9999, the content is closed by an
			// end-of-contents tag, which must be consumed here so the buffer is left just past
			// this value.
			if (explicitTagging && num == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the total bytes written. For two elements of 10 and 12 bytes, num reaches 22;
		/// with explicit tagging a one-byte SEQUENCE tag and a one-byte short-form length add 2,
		/// for 24.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			// Walks from the last element to the first because the buffer is filled from back to
			// front; this way the first element ends up first in the output.
			for (int num2 = elements.Length - 1; num2 >= 0; num2--)
			{
				int num3 = elements[num2].Encode(buffer, true);
				num += num3;
			}
			if (explicitTagging)
			{
				// The header comes after the content in the code because its length must be known
				// first, and the buffer places it in front.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					// Each element is printed under an indexed name such as list[0], list[1], at
					// the same indent level and without enclosing braces; a null array prints
					// nothing.
					string _varName2 = _varName + "[" + i + "]";
					elements[i].Print(_out, _varName2, _level);
				}
			}
		}
	}

    [ComVisible(false)]
    public class AsnClientPersistenceCreateArgument : Asn1Type
    {
        public Asn1UTF8String u8sCrossRefID;

        public Asn1UTF8String u8sItemStore;

        /// <summary>
        /// Optional: written only when non-null, and carried under context-specific tag [0] in
        /// place of the UTF8String tag.
        /// </summary>
        public Asn1UTF8String u8sItemStoreID;

        public Asn1UTF8String data;

        /// <summary>
        /// Holds every component found after data; null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnClientPersistenceCreateArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public AsnClientPersistenceCreateArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_, Asn1UTF8String data_)
        {
            u8sCrossRefID = u8sCrossRefID_;
            u8sItemStore = u8sItemStore_;
            u8sItemStoreID = u8sItemStoreID_;
            data = data_;
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Leaves u8sItemStoreID null, so Encode omits the [0] component.
        /// </summary>
        public AsnClientPersistenceCreateArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sItemStore_, Asn1UTF8String data_)
        {
            u8sCrossRefID = u8sCrossRefID_;
            u8sItemStore = u8sItemStore_;
            data = data_;
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public AsnClientPersistenceCreateArgument(string u8sCrossRefID_, string u8sItemStore_, string u8sItemStoreID_, string data_)
        {
            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
            u8sItemStore = new Asn1UTF8String(u8sItemStore_);
            u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
            data = new Asn1UTF8String(data_);
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// String overload of the three-field constructor; each string is wrapped in a new
        /// Asn1UTF8String and u8sItemStoreID stays null.
        /// </summary>
        public AsnClientPersistenceCreateArgument(string u8sCrossRefID_, string u8sItemStore_, string data_)
        {
            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
            u8sItemStore = new Asn1UTF8String(u8sItemStore_);
            data = new Asn1UTF8String(data_);
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Clears every field so a reused instance keeps no value from an earlier decode; Decode
        /// calls it before reading anything.
        /// </summary>
        public void Init()
        {
            u8sCrossRefID = null;
            u8sItemStore = null;
            u8sItemStoreID = null;
            data = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int maxLength = ((!explicitTagging) ? implicitLength : MatchTag(buffer, Asn1Tag.SEQUENCE));
            Init();
            Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, maxLength);
            // MatchElemTag returns the matched element's length through intHolder, which is then
            // passed to that element's Decode.
            IntHolder intHolder = new IntHolder();
            // Class 0, form 0, number 12 is the universal UTF8String tag; a miss on a required
            // component throws Asn1MissingRequiredException and ends the decode.
            if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
            {
                u8sCrossRefID = new Asn1UTF8String();
                u8sCrossRefID.Decode(buffer, explicitTagging: true, intHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
            {
                u8sItemStore = new Asn1UTF8String();
                u8sItemStore.Decode(buffer, explicitTagging: true, intHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // The optional component is matched by context-specific tag [0] and decoded with
            // explicitTagging false, because [0] replaces the UTF8String tag and the matched
            // length goes straight to the string body.
            if (asn1BerDecodeContext.MatchElemTag(128, 0, 0, intHolder, true))
            {
                u8sItemStoreID = new Asn1UTF8String();
                u8sItemStoreID.Decode(buffer, explicitTagging: false, intHolder.mValue);
            }
            if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
            {
                data = new Asn1UTF8String();
                data.Decode(buffer, explicitTagging: true, intHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Anything left after data is either root content out of order or extension data. A
            // UTF8String or [0] tag here means a known component came after data, which throws
            // Asn1SeqOrderException; any other tag starts the extension area, which takes every
            // remaining component.
            if (!asn1BerDecodeContext.Expired())
            {
                Asn1Tag asn1Tag = buffer.PeekTag();
                if (asn1Tag.Equals(0, 0, 12) || asn1Tag.Equals(128, 0, 0))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!asn1BerDecodeContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && maxLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes fields in reverse: extensions, data, optional [0], item store, cross reference,
        /// so the output begins with the cross reference. data, u8sItemStore and u8sCrossRefID are
        /// dereferenced without a null check and must be set.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int num = 0;
            int num2;
            if (extElem1 != null)
            {
                // Extension components are written as collected, with no extra tag of their own.
                num2 = extElem1.Encode(buffer, false);
                num += num2;
            }
            num2 = data.Encode(buffer, true);
            num += num2;
            if (u8sItemStoreID != null)
            {
                // The string body is written untagged, then the [0] header is prepended with num2,
                // the body size alone, as its length.
                num2 = u8sItemStoreID.Encode(buffer, explicitTagging: false);
                num += num2;
                num += buffer.EncodeTagAndLength(128, 0, 0, num2);
            }
            num2 = u8sItemStore.Encode(buffer, true);
            num += num2;
            num2 = u8sCrossRefID.Encode(buffer, true);
            num += num2;
            if (explicitTagging)
            {
                num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
            }
            return num;
        }

        /// <summary>
        /// Writes the name and an opening brace, each non-null field one level deeper, then a
        /// closing brace at the original level.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sCrossRefID != null)
            {
                u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
            }
            if (u8sItemStore != null)
            {
                u8sItemStore.Print(_out, "u8sItemStore", _level + 1);
            }
            if (u8sItemStoreID != null)
            {
                u8sItemStoreID.Print(_out, "u8sItemStoreID", _level + 1);
            }
            if (data != null)
            {
                data.Print(_out, "data", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    [ComVisible(false)]
    public class AsnClientPersistenceCreateResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnClientPersistenceCreateResult()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int maxLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, maxLength);
            IntHolder lenVal = new IntHolder();
            // Empty content leaves extElem1 null, so a later Encode with explicit tagging writes
            // only a SEQUENCE header with length 0.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && maxLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns 0 with no extension and implicit tagging, since nothing is written at all.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int num = 0;
            if (extElem1 != null)
            {
                int num2 = extElem1.Encode(buffer, false);
                num += num2;
            }
            if (explicitTagging)
            {
                num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
            }
            return num;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    [ComVisible(false)]
    public class AsnClientPersistenceDeleteArgument : Asn1Type
    {
        public Asn1UTF8String u8sCrossRefID;

        public Asn1UTF8String u8sItemStore;

        public Asn1UTF8String u8sItemStoreID;

        public Asn1OpenExt extElem1;

        public AsnClientPersistenceDeleteArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public AsnClientPersistenceDeleteArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sItemStore_, Asn1UTF8String u8sItemStoreID_)
        {
            u8sCrossRefID = u8sCrossRefID_;
            u8sItemStore = u8sItemStore_;
            u8sItemStoreID = u8sItemStoreID_;
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Wraps each string in a new Asn1UTF8String; all three fields end up set, as Encode
        /// requires.
        /// </summary>
        public AsnClientPersistenceDeleteArgument(string u8sCrossRefID_, string u8sItemStore_, string u8sItemStoreID_)
        {
            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
            u8sItemStore = new Asn1UTF8String(u8sItemStore_);
            u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public void Init()
        {
            u8sCrossRefID = null;
            u8sItemStore = null;
            u8sItemStoreID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int maxLength = ((!explicitTagging) ? implicitLength : MatchTag(buffer, Asn1Tag.SEQUENCE));
            Init();
            Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, maxLength);
            IntHolder intHolder = new IntHolder();
            if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
            {
                u8sCrossRefID = new Asn1UTF8String();
                u8sCrossRefID.Decode(buffer, explicitTagging: true, intHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
            {
                u8sItemStore = new Asn1UTF8String();
                u8sItemStore.Decode(buffer, explicitTagging: true, intHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Unlike the create argument, the item store ID is required here and read by its
            // universal UTF8String tag in third position.
            if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
            {
                u8sItemStoreID = new Asn1UTF8String();
                u8sItemStoreID.Decode(buffer, explicitTagging: true, intHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Only a UTF8String tag counts as out of order here, since every root component uses
            // that tag; a [0] or other tag starts the extension area.
            if (!asn1BerDecodeContext.Expired())
            {
                Asn1Tag asn1Tag = buffer.PeekTag();
                if (asn1Tag.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!asn1BerDecodeContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && maxLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// All three strings are dereferenced without a null check; writing in reverse places
        /// u8sCrossRefID first in the output, followed by u8sItemStore and u8sItemStoreID.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int num = 0;
            int num2;
            if (extElem1 != null)
            {
                num2 = extElem1.Encode(buffer, false);
                num += num2;
            }
            num2 = u8sItemStoreID.Encode(buffer, true);
            num += num2;
            num2 = u8sItemStore.Encode(buffer, true);
            num += num2;
            num2 = u8sCrossRefID.Encode(buffer, true);
            num += num2;
            if (explicitTagging)
            {
                num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
            }
            return num;
        }

        /// <summary>
        /// Same brace-and-indent layout as the create argument, printing only the non-null fields.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sCrossRefID != null)
            {
                u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
            }
            if (u8sItemStore != null)
            {
                u8sItemStore.Print(_out, "u8sItemStore", _level + 1);
            }
            if (u8sItemStoreID != null)
            {
                u8sItemStoreID.Print(_out, "u8sItemStoreID", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    [ComVisible(false)]
    public class AsnClientPersistenceDeleteResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnClientPersistenceDeleteResult()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Reads the SEQUENCE header when tagging is explicit, otherwise trusts implicitLength;
            // the -9999 end-of-contents handling below matches the other types.
            int maxLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, maxLength);
            IntHolder lenVal = new IntHolder();
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            if (explicitTagging && maxLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // With no extension only the optional header is written, giving 2 bytes for a
            // short-form empty SEQUENCE under explicit tagging.
            int num = 0;
            if (extElem1 != null)
            {
                int num2 = extElem1.Encode(buffer, false);
                num += num2;
            }
            if (explicitTagging)
            {
                num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
            }
            return num;
        }

        /// <summary>
        /// Prints an empty brace pair when there is no extension.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
