/*
 * Converts seven SEQUENCE message types and one ENUMERATED type to and from BER using the
 * runtime's decode and encode buffers. Each sequence's Decode first gets its content length. It
 * reads an outer SEQUENCE header itself, or uses a length passed down by the enclosing type. It
 * then clears its fields with Init and reads the required components in a fixed order inside a
 * context bounded by that length. Any components left after that are collected into an open
 * extension. Encode works the other way: components are encoded last to first, so the SEQUENCE
 * header, written last, ends up in front of them. Print writes an indented, brace-delimited tree,
 * with each non-null member printed one level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    /// <summary>
    /// A sequence with one required component, a universal constructed tag 16 (SEQUENCE), followed
    /// by an optional open extension that holds whatever trails it.
    /// </summary>
    public class AsnMgmtGetUMSettingsResult : Asn1Type
    {
        /// <summary>
        /// The required component; it stays null after the parameterless constructor or Init until
        /// Decode or the caller fills it, and Encode needs it non-null.
        /// </summary>
        public AsnUserManagerSettings settings  ;
        /// <summary>
        /// Holds every component found after the root fields; it is null when there were none, and
        /// Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUMSettingsResult()
        {
            // Every constructor in this file passes the same key from
            // _UC_Server_Access_Protocol_ManagementValues to SetKey.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetUMSettingsResult
        ( AsnUserManagerSettings settings_
        )
        {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode calls this before reading, so a reused instance keeps nothing from an earlier
        /// decode, including an old extension.
        /// </summary>
        public void Init()
        {
              settings = null;
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // With explicit tagging, the SEQUENCE tag is consumed here and its length is returned,
            // which may be INDEFINITE_LENGTH. Otherwise the caller has already read the tag and
            // passes the content length in.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            // The context bounds all later reads to totalLength bytes, so Expired reports when
            // this sequence's contents are used up rather than the whole buffer.
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            // Receives the length of each matched element so it can be handed to the nested Decode
            // call.
            IntHolder lenHolder = new IntHolder();

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x20, 0x10 /* 16 */, lenHolder,
                false))
            {
                  // The nested Decode is called with explicitTagging true, so the nested type
                  // handles its own SEQUENCE header. If the first element has another tag,
                  // decoding stops with Asn1MissingRequiredException.
                  settings = new AsnUserManagerSettings();
                  settings.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                // Peeking lets the tag be tested before the extension loop reads the element.
                Asn1Tag nTag = buffer.PeekTag() ;

                /* decode optional field */
                if (nTag.Equals((short)0, 0x20, 0x10 /* 16 */))
                {
                    // A second SEQUENCE-tagged element after the required one is rejected as out
                    // of order and is not kept as extension data.
                    throw new Asn1SeqOrderException() ;
                }

                // Every remaining component up to the context end goes into one open-extension
                // holder, read by one DecodeComponent call per component.
                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // Only an indefinite-length encoding ends with an end-of-contents marker, and only the
            // explicitly tagged path read the header that opened it, so only that case consumes
            // the marker.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the byte count written. Example: settings encodes to 10 bytes and extElem1 is
        /// null, giving a total of 10. With explicitTagging, a one-byte tag and a one-byte
        /// short-form length add 2, so the method returns 12.
        /// </summary>
        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                // The extension goes in first because components are written last to first; false
                // adds no outer tag around the extension bytes.
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            // Settings must be non-null here; a null value ends in NullReferenceException, not an
            // ASN.1 exception.
            sublen = settings.Encode(buffer, true) ;
            totalLength += sublen ;

            if (explicitTagging)
            {
                // The header comes after the contents so that its length field covers exactly the
                // bytes summed above.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, members at _level + 1 and the closing
        /// brace at _level. Null members are skipped, so a new instance prints only the braces.
        /// </summary>
        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (settings != null) settings.Print(_out, "settings", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// Same layout and rules as AsnMgmtGetUMSettingsResult, with mapCustomFields as the single
    /// required SEQUENCE-tagged component.
    /// </summary>
    public class AsnMgmtGetUserDefinedCustomFieldsResult : Asn1Type
    {
        /// <summary>
        /// Required on encode; null until Decode or a constructor sets it.
        /// </summary>
        public AsnStringPairList mapCustomFields  ;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUserDefinedCustomFieldsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetUserDefinedCustomFieldsResult
        ( AsnStringPairList mapCustomFields_
        )
        {
            mapCustomFields = mapCustomFields_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
              mapCustomFields = null;
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // With explicitTagging false, implicitLength must be the content length the caller
            // already read, or the context bound is wrong.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x20, 0x10 /* 16 */, lenHolder,
                false))
            {
                  // A missing or differently tagged first element throws
                  // Asn1MissingRequiredException instead of leaving the field null.
                  mapCustomFields = new AsnStringPairList();
                  mapCustomFields.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                Asn1Tag nTag = buffer.PeekTag() ;

                /* decode optional field */
                if (nTag.Equals((short)0, 0x20, 0x10 /* 16 */))
                {
                    // Rejects a repeated SEQUENCE tag so that the extension holds only elements
                    // with other tags.
                    throw new Asn1SeqOrderException() ;
                }

                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // Reads the end-of-contents marker that closes an indefinite-length header read by
            // this method.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            // This is written after the extension and before the header; mapCustomFields must be
            // non-null.
            sublen = mapCustomFields.Encode(buffer, true) ;
            totalLength += sublen ;

            if (explicitTagging)
            {
                // Adds the size of the tag and length bytes to the content size, so the return
                // value is the full encoding length.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Nested values print themselves, so their members appear at _level + 2 and deeper.
            if (mapCustomFields != null) mapCustomFields.Print(_out, "mapCustomFields", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A sequence with one required SEQUENCE-tagged component, userProfileDataList, plus an
    /// optional open extension, decoded and encoded as in the classes above.
    /// </summary>
    public class AsnMgmtGetUserListEventArgument : Asn1Type
    {
        public AsnMgmtUserProfileDataList userProfileDataList  ;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUserListEventArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetUserListEventArgument
        ( AsnMgmtUserProfileDataList userProfileDataList_
        )
        {
            // Stores the reference passed in; a null argument leaves the field null, and Encode
            // then fails.
            userProfileDataList = userProfileDataList_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
              userProfileDataList = null;
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // Returns either the length from the consumed SEQUENCE header or the length the caller
            // supplied.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x20, 0x10 /* 16 */, lenHolder,
                false))
            {
                  // Created fresh on each successful match, so the value from an earlier decode is
                  // never reused.
                  userProfileDataList = new AsnMgmtUserProfileDataList();
                  userProfileDataList.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                Asn1Tag nTag = buffer.PeekTag() ;

                /* decode optional field */
                if (nTag.Equals((short)0, 0x20, 0x10 /* 16 */))
                {
                    // An out-of-order SEQUENCE tag fails the decode with Asn1SeqOrderException.
                    throw new Asn1SeqOrderException() ;
                }

                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // A definite length needs no terminator; only an explicit indefinite-length header
            // needs the end-of-contents marker read here.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            // userProfileDataList must be non-null, and its bytes sit between the header and any
            // extension bytes.
            sublen = userProfileDataList.Encode(buffer, true) ;
            totalLength += sublen ;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Skips a null member rather than printing a placeholder.
            if (userProfileDataList != null) userProfileDataList.Print(_out, "userProfileDataList", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A sequence with no root components, so everything inside it, if anything, is kept as an open
    /// extension.
    /// </summary>
    public class AsnMgmtGetUserManagerConnectionStatusArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUserManagerConnectionStatusArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            // Only the extension needs clearing because the class has no other state.
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // With explicit tagging the SEQUENCE header is consumed here; otherwise the caller's
            // length is used as is.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();


            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                // There is no tag check because no root component tag exists that could be
                // repeated; any content at all becomes extension data.
                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // Matches the closing end-of-contents marker for an indefinite-length explicit header.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With extElem1 null, the content length is 0. With explicitTagging, the result is then
        /// just a SEQUENCE header with a zero length, and without it the method returns 0.
        /// </summary>
        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            // With no extension, this prints only the name and an empty pair of braces.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A sequence with one required SEQUENCE-tagged component, status, plus an optional open
    /// extension, handled as in the result classes above.
    /// </summary>
    public class AsnMgmtGetUserManagerConnectionStatusResult : Asn1Type
    {
        public AsnMgmtUserManagerConnectionStatus status  ;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUserManagerConnectionStatusResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetUserManagerConnectionStatusResult
        ( AsnMgmtUserManagerConnectionStatus status_
        )
        {
            // Stores the status as given; Encode later needs it non-null.
            status = status_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
              status = null;
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // Uses the length from the SEQUENCE header when explicitTagging is true, otherwise the
            // caller's implicitLength.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x20, 0x10 /* 16 */, lenHolder,
                false))
            {
                  // The nested status reads its own header because it is called with
                  // explicitTagging true.
                  status = new AsnMgmtUserManagerConnectionStatus();
                  status.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                Asn1Tag nTag = buffer.PeekTag() ;

                /* decode optional field */
                if (nTag.Equals((short)0, 0x20, 0x10 /* 16 */))
                {
                    // Another SEQUENCE tag after status is rejected as out of order instead of
                    // being absorbed by the extension.
                    throw new Asn1SeqOrderException() ;
                }

                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // Consumes the end-of-contents marker for an indefinite-length explicit encoding.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            // status must be non-null here; a null value throws NullReferenceException.
            sublen = status.Encode(buffer, true) ;
            totalLength += sublen ;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        /// <summary>
        /// Print does not require status, unlike Encode, so it can show partly filled instances.
        /// </summary>
        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (status != null) status.Print(_out, "status", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// A sequence of three required fields in fixed order (INTEGER, INTEGER, UTF8String), followed
    /// by an optional open extension.
    /// </summary>
    public class AsnMgmtGetUserProfilesArgument : Asn1Type
    {
        /// <summary>
        /// The first universal INTEGER (tag 2) in the stream. The two INTEGER fields are told apart
        /// only by position, so swapping them on the wire swaps their values.
        /// </summary>
        public Asn1Integer iActiveUsersOnly  ;
        public Asn1Integer iFilterOnlineState  ;
        /// <summary>
        /// A universal UTF8String (tag 12), the last root field.
        /// </summary>
        public Asn1UTF8String u8sCrossRefId  ;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUserProfilesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetUserProfilesArgument
        ( Asn1Integer iActiveUsersOnly_
        , Asn1Integer iFilterOnlineState_
        , Asn1UTF8String u8sCrossRefId_
        )
        {
            iActiveUsersOnly = iActiveUsersOnly_;
            iFilterOnlineState = iFilterOnlineState_;
            u8sCrossRefId = u8sCrossRefId_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in runtime types: each long becomes an Asn1Integer and the string
        /// becomes an Asn1UTF8String.
        /// </summary>
        public AsnMgmtGetUserProfilesArgument
        ( long iActiveUsersOnly_
        , long iFilterOnlineState_
        , String u8sCrossRefId_
        )
        {
              iActiveUsersOnly = new Asn1Integer(iActiveUsersOnly_);
              iFilterOnlineState = new Asn1Integer(iFilterOnlineState_);
              u8sCrossRefId = new Asn1UTF8String(u8sCrossRefId_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
              iActiveUsersOnly = null;
              iFilterOnlineState = null;
              u8sCrossRefId = null;
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // The total length covers all three root fields plus any extension.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x0, 0x02 /* 2 */, lenHolder,
                false))
            {
                  // Fails with Asn1MissingRequiredException unless the first element has universal
                  // primitive tag 2.
                  iActiveUsersOnly = new Asn1Integer();
                  iActiveUsersOnly.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x0, 0x02 /* 2 */, lenHolder,
                false))
            {
                  // The second tag-2 element is read here, right after the first.
                  iFilterOnlineState = new Asn1Integer();
                  iFilterOnlineState.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x0, 0x0c /* 12 */, lenHolder,
                false))
            {
                  // Must follow both integers; if a string came earlier, an integer match would
                  // fail first and stop the decode as missing.
                  u8sCrossRefId = new Asn1UTF8String();
                  u8sCrossRefId.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                Asn1Tag nTag = buffer.PeekTag() ;

                /* decode optional field */
                if (nTag.Equals((short)0, 0x0, 0x02 /* 2 */) || nTag.Equals((short)0, 0x0, 0x0c /* 12 */))
                {
                    // A fourth element tagged INTEGER or UTF8String after the three root fields
                    // fails as out of order rather than being kept as extension data.
                    throw new Asn1SeqOrderException() ;
                }

                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // Reads the end-of-contents marker when the explicit header used an indefinite length.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            // Reverse of the decode order: the string goes in first and iActiveUsersOnly last, so
            // iActiveUsersOnly comes first after the header. All three fields must be non-null.
            sublen = u8sCrossRefId.Encode(buffer, true) ;
            totalLength += sublen ;

            sublen = iFilterOnlineState.Encode(buffer, true) ;
            totalLength += sublen ;

            sublen = iActiveUsersOnly.Encode(buffer, true) ;
            totalLength += sublen ;

            if (explicitTagging)
            {
                // The header length is the sum of all three fields plus the extension.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Each field is printed only if set, in declaration order, which is also the wire
            // order.
            if (iActiveUsersOnly != null) iActiveUsersOnly.Print(_out, "iActiveUsersOnly", _level + 1);

            if (iFilterOnlineState != null) iFilterOnlineState.Print(_out, "iFilterOnlineState", _level + 1);

            if (u8sCrossRefId != null) u8sCrossRefId.Print(_out, "u8sCrossRefId", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// An ENUMERATED type with three named values, 0 to 2; Print shows the value's name through
    /// ToString.
    /// </summary>
    public class AsnMgmtGetUserProfilesErrorEnum : Asn1Enumerated
    {
        public const int success = 0;
        public const int nouserfound = 1;
        public const int accessdenied = 2;

        public AsnMgmtGetUserProfilesErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Passes the value to the base type without range checks, so values outside 0 to 2 are
        /// accepted here.
        /// </summary>
        public AsnMgmtGetUserProfilesErrorEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // Decoding is left entirely to the base type.
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            // The base writes only the contents because explicitTagging is false. The _TAG header
            // is added below only when asked, so the returned count includes it only then.
            int totalLength = base.Encode(buffer, false) ;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(_TAG, totalLength) ;
            }

            return totalLength;
        }

        public override String ToString()
        {
            // Example: mValue 1 returns "nouserfound", while 5 matches no case and falls through
            // to "UNDEFINED".
            switch (mValue) {
                case success: return "success";
                case nouserfound: return "nouserfound";
                case accessdenied: return "accessdenied";
            }
            return "UNDEFINED";
        }

        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            // Prints on a single line as name = label, with no braces, unlike the sequence types.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

    /// <summary>
    /// A sequence with one required SEQUENCE-tagged component, userProfiles, plus an optional open
    /// extension, handled as in the other result classes.
    /// </summary>
    public class AsnMgmtGetUserProfilesResult : Asn1Type
    {
        public AsnUserProfileList userProfiles  ;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetUserProfilesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetUserProfilesResult
        ( AsnUserProfileList userProfiles_
        )
        {
            // Stores the list as given; Encode needs it non-null.
            userProfiles = userProfiles_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
              userProfiles = null;
            extElem1 = null;
        }

        public override void Decode
        ( Asn1BerDecodeBuffer buffer
        , bool   explicitTagging
        , int    implicitLength
        )
        {
            // Takes the length from the SEQUENCE header when explicitTagging is true, or from the
            // caller when it is false.
            int totalLength = explicitTagging ? MatchTag(buffer,
                Asn1Tag.SEQUENCE) : implicitLength ;

            Init();
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();

            /* decode required elements */
            if (context.MatchElemTag((short)0, 0x20, 0x10 /* 16 */, lenHolder,
                false))
            {
                  // The nested list reads its own header because it is called with explicitTagging
                  // true.
                  userProfiles = new AsnUserProfileList();
                  userProfiles.Decode(buffer, true, lenHolder.mValue) ;
            }
            else throw new Asn1MissingRequiredException(buffer) ;

            /* decode OpenType fields, if present */
            if (! context.Expired())
            {
                Asn1Tag nTag = buffer.PeekTag() ;

                /* decode optional field */
                if (nTag.Equals((short)0, 0x20, 0x10 /* 16 */))
                {
                    // A repeated SEQUENCE tag is an ordering error here, not extension content.
                    throw new Asn1SeqOrderException() ;
                }

                extElem1 = new Asn1OpenExt() ;
                while(! context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null ;

            // Reads the end-of-contents marker for an indefinite-length explicit header.
            if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        ( Asn1BerEncodeBuffer buffer
        , bool explicitTagging
        )
        {
            int totalLength = 0;
            int sublen;

            /* encoding in reverse order required by ber encoding rules */

            if (extElem1 != null)
            {
                sublen = extElem1.Encode(buffer, false);
                totalLength += sublen ;
            }

            // userProfiles must be non-null; its bytes lie between the header and any extension
            // bytes.
            sublen = userProfiles.Encode(buffer, true) ;
            totalLength += sublen ;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                    totalLength) ;
            }

            return totalLength;
        }

        public override void Print
        ( TextWriter  _out
        , String _varName
        , int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Printing nests userProfiles one level deeper; a null list is skipped.
            if (userProfiles != null) userProfiles.Print(_out, "userProfiles", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
