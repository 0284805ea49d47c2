/*
 * BER encoding and decoding for argument and result messages of an admin protocol that set a
 * computer profile, a group profile, and anonymous user contact data and access token, plus the
 * error enumerations of two of them. Each sequence class holds one or two required fields and an
 * optional open extension holder. Decode matches the outer SEQUENCE tag, clears state with Init,
 * reads the required fields in order and collects any remaining components as extensions. Encode
 * writes the same content back to front and returns the byte count. Print writes an indented,
 * brace-delimited dump of the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using NLog;
namespace BradaZa
{
        /// <summary>
        /// Sequence of one required profile field followed by optional unknown extensions; the
        /// profile is the only root element that Decode accepts.
        /// </summary>
        public class AsnAdminSetComputerProfileArgument : Asn1Type
        {
            /// <summary>
            /// Required on the wire: Decode throws if it is absent, and Encode dereferences it
            /// without a null check, so it must be set before encoding.
            /// </summary>
            public AsnComputerProfile computerProfile;    // SEQUENCE
            /// <summary>
            /// Holds every component found after the required field when decoding, and is
            /// re-emitted as raw content on encode; null means no extensions were present.
            /// </summary>
            public Asn1OpenExt extElem1;

            /// <summary>
            /// Leaves both fields null; callers must assign computerProfile before Encode. Every
            /// constructor in this file calls SetKey with the same shared value.
            /// </summary>
            public AsnAdminSetComputerProfileArgument() {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            /// <summary>
            /// The given profile is stored as is, not copied, so later changes to that object show
            /// up when this argument is encoded.
            /// </summary>
            public AsnAdminSetComputerProfileArgument(AsnComputerProfile computerProfile_) {
                computerProfile = computerProfile_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            /// <summary>
            /// Resets every field to null so that an object reused across several Decode calls
            /// keeps nothing from an earlier message.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                computerProfile = null;
                extElem1 = null;
            }

            /// <summary>
            /// Reads one sequence from the buffer; with explicitTagging false the caller has
            /// already consumed the tag and passes the content length in implicitLength.
            /// </summary>
            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                // Either the length read with the outer SEQUENCE tag or the caller's length marks
                // where this sequence's content ends; the EOC check at the end of the method
                // treats the marker value -9999 specially.
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                // Called after the tag is matched and before any field is read, so a failed tag
                // match leaves earlier field values untouched.
                Init ();

                // The context tracks the end of this sequence's content; Expired tells the
                // extension loop when everything has been read.
                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                   IntHolder totalLen = new IntHolder();

                   // Decode Field: computerProfile
                   if (ctxt.MatchElemTag (0, 32, 16, totalLen, false))
                   {
                    // Universal class, constructed form, tag number 16 is the SEQUENCE tag, which
                    // the nested profile uses; the child is decoded with explicitTagging true so
                    // it reads its own tag and length, with totalLen passed as the length.
                    computerProfile = new AsnComputerProfile ();
                    computerProfile.Decode (buffer, true, totalLen.mValue);

                   }
                   else
                   {
                    // Anything other than a SEQUENCE in the first position, or an empty body,
                    // means the required profile is missing.
                    throw new Asn1MissingRequiredException (buffer);
                   }

                   // Decode Extensions
            if (!ctxt.Expired()) {
                // Only peeks, so the first extension component is still in the buffer for
                // DecodeComponent to read below.
                Asn1Tag tag = buffer.PeekTag ();

                // Check for correct sequence
                if (tag.Equals (0, 32, 16)) { throw new Asn1SeqOrderException (); }

                // Every remaining component up to the end of the content is collected into one
                // holder, in arrival order.
                extElem1 = new Asn1OpenExt ();
                while (!ctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
            {
                // Reached when the content ended right after the required field; the holder stays
                // null rather than empty.
                extElem1 = null;
            }
                   // When the marker length was seen the content has no fixed length and ends with
                   // an end-of-contents tag, which must be consumed so the caller resumes after
                   // this sequence.
                   if (explicitTagging && bufInitPos == -9999) {
                       MatchTag (buffer, Asn1Tag.EOC);
                   }
            }

            /// <summary>
            /// Writes the sequence back to front and returns its length; for example the five bytes
            /// of a one-field result are counted as three for the field plus two for the SEQUENCE
            /// header. computerProfile must be non-null or the call throws.
            /// </summary>
            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null) {
                    // Extensions are written first because the buffer is filled from the end: the
                    // last element in wire order is the first one written. They carry no tag of
                    // their own here.
                    _aal_len = ((Asn1Type)extElem1).Encode (buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: computerProfile
                _aal_len = computerProfile.Encode(buffer, true);
                   // The profile was encoded with its own tag and length, so its returned size
                   // already includes that header.
                   _aal_totalLen += _aal_len;

                if (explicitTagging) {
                    // Only now is the content length known, so the SEQUENCE tag and length are
                    // written in front of the content and their size added to the total.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }

                   // Header plus content when explicitTagging is true; content only when a caller
                   // supplies its own tag.
                   return _aal_totalLen;
            }

            /// <summary>
            /// Writes "name {", each non-null field one level deeper, then "}" at the original
            /// level; unset fields are skipped rather than printed as null.
            /// </summary>
            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // Nested types print their own lines at _level + 1, so indentation grows with each
                // level of nesting.
                if (computerProfile != null) computerProfile.Print (_out, "computerProfile", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetComputerProfileArgument

        /// <summary>
        /// Result codes for the set-computer-profile operation, stored as a plain integer in the
        /// Asn1Enumerated base; values outside the constants below still decode and print as
        /// UNDEFINED.
        /// </summary>
        public class AsnAdminSetComputerProfileErrorEnum : Asn1Enumerated
        {
            /// <summary>
            /// Codes 0 to 2; ToString and Print depend on these exact values.
            /// </summary>
            public const int success = 0;
            public const int accessdenied = 1;
            public const int computernotfound = 2;

            public AsnAdminSetComputerProfileErrorEnum()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            /// <summary>
            /// Any int is accepted, including values that have no constant.
            /// </summary>
            public AsnAdminSetComputerProfileErrorEnum(int value_) : base(value_)
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                // No range check is added: a decoded value with no constant is kept and only shows
                // up as UNDEFINED in ToString.
                base.Decode (buffer, explicitTagging, implicitLength);
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                // The base is asked for content only, without its tag, so the tag can be added
                // here when explicitTagging is set.
                int _aal_totalLen = base.Encode (buffer, false);

                if (explicitTagging)
                {
                    // Uses the tag held by the base type; the header goes in front because the
                    // buffer is filled back to front.
                    _aal_totalLen += buffer.EncodeTagAndLength (_TAG, _aal_totalLen);
                }

                return _aal_totalLen;
            }

            public override string ToString ()
            {
                // Maps the stored value to its constant name, for example 2 gives
                // "computernotfound".
                switch (mValue)
                {
                    case success: return "success";
                    case accessdenied: return "accessdenied";
                    case computernotfound: return "computernotfound";
                    // Any value without a constant, such as 7 or -1, gives this text instead of
                    // the number.
                    default: return "UNDEFINED";
                }
            }

            public override void Print (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                // Prints on a single line as name = text, with no braces, unlike the sequence
                // types.
                _out.WriteLine (_varName + " = " + ToString ());
            }
        } // END AsnAdminSetComputerProfileErrorEnum

        /// <summary>
        /// Sequence holding one required BOOLEAN flag and optional trailing extensions, returned by
        /// the set-computer-profile operation.
        /// </summary>
        public class AsnAdminSetComputerProfileResult : Asn1Type
        {
            /// <summary>
            /// Required: Decode throws if it is missing and Encode calls it without a null check.
            /// </summary>
            public Asn1Boolean bSuccess;    // BOOLEAN
            public Asn1OpenExt extElem1;

            // Constructors
            public AsnAdminSetComputerProfileResult()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            public AsnAdminSetComputerProfileResult(Asn1Boolean bSuccess_) {
                bSuccess = bSuccess_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            /// <summary>
            /// Wraps a plain bool in a new Asn1Boolean so callers need not build the wrapper
            /// themselves.
            /// </summary>
            public AsnAdminSetComputerProfileResult(bool bSuccess_) {
                bSuccess = new Asn1Boolean(bSuccess_);
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                bSuccess = null;
                extElem1 = null;
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                // Clears the flag and extensions before reading, so a reused object never mixes
                // old and new values.
                Init ();

                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                IntHolder totalLen = new IntHolder();

                // Decode Field: bSuccess
                if (ctxt.MatchElemTag (0, 0, 1, totalLen, false))
                {
                    // Universal class, primitive form, tag number 1 is the BOOLEAN tag; it must be
                    // the first element of the content.
                    bSuccess = new Asn1Boolean ();
                    bSuccess.Decode (buffer, true, totalLen.mValue);

                }
                else
                {
                   throw new Asn1MissingRequiredException (buffer);
                }

                // Decode Extensions
                if (!ctxt.Expired ())
                {
                    // The peeked tag is checked against the root field's tag before extensions are
                    // collected.
                    Asn1Tag tag = buffer.PeekTag ();

                    // Check for correct sequence
                    if (tag.Equals (0, 0, 1)) { throw new Asn1SeqOrderException (); }

                       // All remaining components up to the end of the content land in this one
                       // holder.
                       extElem1 = new Asn1OpenExt ();
                       while (!ctxt.Expired ())
                       {
                           extElem1.DecodeComponent (buffer);
                       }
                }
                else
                {
                    extElem1 = null;
                }
                if (explicitTagging && bufInitPos == -9999)
                {
                    // The end-of-contents tag is consumed only when explicit tagging was used and
                    // the marker length was returned.
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                // For bSuccess = true the BOOLEAN takes three bytes (tag, length, value) and the
                // SEQUENCE header two more, so 5 is returned.
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null)
                {
                    _aal_len = ((Asn1Type)extElem1).Encode(buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: bSuccess
                _aal_len = bSuccess.Encode(buffer, true);
                // The flag's own tag and length are included in this size because it was encoded
                // with explicitTagging true.
                _aal_totalLen += _aal_len;

                if (explicitTagging)
                {
                    // The header is written last because its length field needs the finished
                    // content size.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }
                return _aal_totalLen;
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // Missing fields are skipped, so a freshly built empty result prints as just its
                // braces.
                if (bSuccess != null) bSuccess.Print (_out, "bSuccess", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetComputerProfileResult

        /// <summary>
        /// Sequence carrying one required group profile plus optional extensions; the layout and
        /// decoding rules match the computer-profile argument above.
        /// </summary>
        public class AsnAdminSetGroupProfileArgument : Asn1Type
        {
            /// <summary>
            /// Must be set before Encode, which calls it without a null check; Decode throws when
            /// it is absent.
            /// </summary>
            public AsnGroupProfile groupProfile;    // SEQUENCE
            public Asn1OpenExt extElem1;

            public AsnAdminSetGroupProfileArgument()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }
            public AsnAdminSetGroupProfileArgument(AsnGroupProfile groupProfile_) {
                groupProfile = groupProfile_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                groupProfile = null;
                extElem1 = null;
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                // With explicitTagging false, implicitLength gives the content length that the
                // caller already read.
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                Init ();

                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                   IntHolder totalLen = new IntHolder();

                   // Decode Field: groupProfile
                   if (ctxt.MatchElemTag (0, 32, 16, totalLen, false))
                   {
                    // Decoded with explicitTagging true, so the group profile reads its own
                    // SEQUENCE tag and length.
                    groupProfile = new AsnGroupProfile ();
                    groupProfile.Decode (buffer, true, totalLen.mValue);

                   }
                   else
                   {
                    // Thrown when the first element is not a SEQUENCE or the content is empty.
                    throw new Asn1MissingRequiredException (buffer);
                   }

                   // Decode Extensions
            if (!ctxt.Expired()) {
                // A second SEQUENCE right after the required one is rejected as an ordering error
                // instead of being taken as an extension.
                Asn1Tag tag = buffer.PeekTag ();

                // Check for correct sequence
                if (tag.Equals (0, 32, 16)) { throw new Asn1SeqOrderException (); }

                // Collects every remaining component until the context expires.
                extElem1 = new Asn1OpenExt ();
                while (!ctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
                   if (explicitTagging && bufInitPos == -9999) {
                       MatchTag (buffer, Asn1Tag.EOC);
                   }
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null) {
                    // Extensions go into the buffer before the required field because writing runs
                    // from the end of the message toward the start.
                    _aal_len = ((Asn1Type)extElem1).Encode (buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: groupProfile
                _aal_len = groupProfile.Encode(buffer, true);
                   _aal_totalLen += _aal_len;

                if (explicitTagging) {
                    // Adds the SEQUENCE header in front of the content only when explicit tagging
                    // is requested.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }

                   return _aal_totalLen;
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // Each field is printed one level deeper and only when it is non-null.
                if (groupProfile != null) groupProfile.Print (_out, "groupProfile", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetGroupProfileArgument

        /// <summary>
        /// Result codes 0 to 4 for the set-group-profile operation; other values are kept but print
        /// as UNDEFINED.
        /// </summary>
        public class AsnAdminSetGroupProfileErrorEnum : Asn1Enumerated
        {
            /// <summary>
            /// ToString maps exactly these values; a new code needs a matching case there to print
            /// by name.
            /// </summary>
            public const int success = 0;
            public const int accessdenied = 1;
            public const int groupnotfound = 2;
            public const int wrongprofileversion = 3;
            public const int errorsavingprofile = 4;

            public AsnAdminSetGroupProfileErrorEnum() {
             SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            public AsnAdminSetGroupProfileErrorEnum (int value_) : base (value_) {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                base.Decode (buffer, explicitTagging, implicitLength);
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                // Content only from the base, so that the tag can be added here or left to the
                // caller.
                int _aal_totalLen = base.Encode (buffer, false);

                if (explicitTagging) {
                    // The inherited tag and the content length go in front of the content.
                    _aal_totalLen += buffer.EncodeTagAndLength (_TAG, _aal_totalLen);
                }

                return _aal_totalLen;
            }

            public override string ToString () {
                // For example 3 gives "wrongprofileversion" and 4 gives "errorsavingprofile".
                switch (mValue)
                {
                    case success: return "success";
                    case accessdenied: return "accessdenied";
                    case groupnotfound: return "groupnotfound";
                    case wrongprofileversion: return "wrongprofileversion";
                    case errorsavingprofile: return "errorsavingprofile";
                    // Catches every value without a constant, such as 5.
                    default: return "UNDEFINED";
                }
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                // One line per value, name = text, indented by level.
                _out.WriteLine (_varName + " = " + ToString ());
            }
        } // END AsnAdminSetGroupProfileErrorEnum

        /// <summary>
        /// Sequence with one required contact record and optional extensions, used to set the
        /// anonymous user's contact data.
        /// </summary>
        public class AsnAdminSetAnonymousUserContactDataArgument : Asn1Type
        {
            /// <summary>
            /// Required: encoded with its own SEQUENCE tag, and Encode dereferences it without a
            /// null check.
            /// </summary>
            public AsnNetDatabaseContact contactData;    // AsnNetDatabaseContact
            public Asn1OpenExt extElem1;

            public AsnAdminSetAnonymousUserContactDataArgument()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }
            public AsnAdminSetAnonymousUserContactDataArgument(AsnNetDatabaseContact contactData_) {
                contactData = contactData_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                contactData = null;
                extElem1 = null;
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                // The outer SEQUENCE tag is matched only for explicit tagging; otherwise the
                // caller supplies the content length.
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                Init ();

                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                IntHolder totalLen = new IntHolder();

                // Decode Field: contactData
                if (ctxt.MatchElemTag (0, 32, 16, totalLen, false))
                {
                    // The contact record must arrive as a universal constructed SEQUENCE and is
                    // decoded with its own header.
                    contactData = new AsnNetDatabaseContact ();
                    contactData.Decode (buffer, true, totalLen.mValue);

                }
                else
                {
                    // No contact record in the first position means the argument cannot be
                    // decoded.
                    throw new Asn1MissingRequiredException (buffer);
                }

                // Decode Extensions
                if (!ctxt.Expired ()) {
                    // A second SEQUENCE after the contact record counts as an out-of-order
                    // element, not as an extension.
                    Asn1Tag tag = buffer.PeekTag ();

                    // Check for correct sequence
                    if (tag.Equals (0, 32, 16)) { throw new Asn1SeqOrderException (); }

                    // Any other trailing components are kept together in this holder until the
                    // content ends.
                    extElem1 = new Asn1OpenExt ();
                    while (!ctxt.Expired ()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
                // Consumes the closing end-of-contents tag when the outer length was the marker
                // value.
                if (explicitTagging && bufInitPos == -9999) {
                       MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null)
                {
                    // Writing starts with the extensions because they sit last on the wire and the
                    // buffer grows toward the front.
                    _aal_len = ((Asn1Type)extElem1).Encode(buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: contactData
                _aal_len = contactData.Encode(buffer, true);
                _aal_totalLen += _aal_len;

                if (explicitTagging)
                {
                    // The total covers extensions, the contact record and this header.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }

                   return _aal_totalLen;
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // The contact record prints its own nested block one level deeper.
                if (contactData != null) contactData.Print (_out, "contactData", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetAnonymousUserContactDataArgument

        /// <summary>
        /// Sequence with one required BOOLEAN and optional extensions, returned after setting
        /// anonymous contact data.
        /// </summary>
        public class AsnAdminSetAnonymousUserContactDataResult : Asn1Type
        {
            /// <summary>
            /// Must be non-null for Encode; Decode throws Asn1MissingRequiredException when it is
            /// absent.
            /// </summary>
            public Asn1Boolean success;    // BOOLEAN
            public Asn1OpenExt extElem1;

            public AsnAdminSetAnonymousUserContactDataResult()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }
            public AsnAdminSetAnonymousUserContactDataResult(Asn1Boolean success_) {
                success = success_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }
            /// <summary>
            /// Convenience form that builds the Asn1Boolean wrapper from a plain bool.
            /// </summary>
            public AsnAdminSetAnonymousUserContactDataResult(bool success_) {
                success = new Asn1Boolean(success_);
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                success = null;
                extElem1 = null;
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                Init ();

                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                IntHolder totalLen = new IntHolder();

                // Decode Field: success
                if (ctxt.MatchElemTag (0, 0, 1, totalLen, false))
                {
                    // Matched against universal primitive tag 1, the BOOLEAN tag, and then decoded
                    // with its own header.
                    success = new Asn1Boolean ();
                    success.Decode (buffer, true, totalLen.mValue);

                }
                else
                {
                    throw new Asn1MissingRequiredException (buffer);
                }

                // Decode Extensions
                if (!ctxt.Expired ()) {
                    // A further BOOLEAN right after the first is an ordering error; anything else
                    // starts the extensions.
                    Asn1Tag tag = buffer.PeekTag ();

                    // Check for correct sequence
                    if (tag.Equals (0, 0, 1)) { throw new Asn1SeqOrderException (); }

                    // Every remaining component is read into this one holder, in arrival order.
                    extElem1 = new Asn1OpenExt ();
                    while (!ctxt.Expired ()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
                if (explicitTagging && bufInitPos == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null)
                {
                    // Extensions are written first, since writing runs from the end of the message
                    // toward the start.
                    _aal_len = ((Asn1Type)extElem1).Encode(buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: success
                _aal_len = success.Encode(buffer, true);
                _aal_totalLen += _aal_len;

                if (explicitTagging)
                {
                    // With success = false the result is still 5 bytes: 3 for the BOOLEAN and 2
                    // for the header.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }
                return _aal_totalLen;
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // Only the fields that are set are printed, each one level deeper.
                if (success != null) success.Print (_out, "success", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetAnonymousUserContactDataResult

        /// <summary>
        /// Sequence of two required UTF8 strings, a hint and a new access token, in that order on
        /// the wire, plus optional extensions.
        /// </summary>
        public class AsnAdminSetAnonymousUserAccessTokenArgument : Asn1Type
        {
            /// <summary>
            /// First on the wire; Decode cannot tell it apart from the token by tag, only by
            /// position.
            /// </summary>
            public Asn1UTF8String u8sAnonymousHintData;    // UTF8String
            /// <summary>
            /// Second on the wire, with the same UTF8String tag as the hint.
            /// </summary>
            public Asn1UTF8String u8sAnonymousNewAccessToken;    // UTF8String
            public Asn1OpenExt extElem1;

            public AsnAdminSetAnonymousUserAccessTokenArgument()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            /// <summary>
            /// The wrappers are stored as given, in the same order as the fields.
            /// </summary>
            public AsnAdminSetAnonymousUserAccessTokenArgument(Asn1UTF8String u8sAnonymousHintData_, Asn1UTF8String u8sAnonymousNewAccessToken_) {
                u8sAnonymousHintData = u8sAnonymousHintData_;
                u8sAnonymousNewAccessToken = u8sAnonymousNewAccessToken_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }
            /// <summary>
            /// Each plain string is wrapped in a new Asn1UTF8String.
            /// </summary>
            public AsnAdminSetAnonymousUserAccessTokenArgument(string u8sAnonymousHintData_, string u8sAnonymousNewAccessToken_) {
                u8sAnonymousHintData = new Asn1UTF8String (u8sAnonymousHintData_);
                u8sAnonymousNewAccessToken = new Asn1UTF8String (u8sAnonymousNewAccessToken_);
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                // Clears both strings and the extensions so a failed decode does not leave a mix
                // of old and new values.
                u8sAnonymousHintData = null;
                u8sAnonymousNewAccessToken = null;
                extElem1 = null;
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                // Either the header length or the caller's implicit length bounds the content that
                // the two strings and any extensions must fit in.
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                Init ();

                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                IntHolder totalLen = new IntHolder();

                // Decode Field: u8sAnonymousHintData
                if (ctxt.MatchElemTag (0, 0, 12, totalLen, false))
                {
                    // Universal primitive tag 12 is the UTF8String tag; the first match is taken
                    // as the hint.
                    u8sAnonymousHintData = new Asn1UTF8String ();
                    u8sAnonymousHintData.Decode (buffer, true, totalLen.mValue);

                }
                else
                {
                    throw new Asn1MissingRequiredException (buffer);
                }

                // Decode Field: u8sAnonymousNewAccessToken
                if (ctxt.MatchElemTag (0, 0, 12, totalLen, false))
                {
                    // Same tag again; the second UTF8String is taken as the token, so swapping
                    // them on the wire swaps the fields.
                    u8sAnonymousNewAccessToken = new Asn1UTF8String ();
                    u8sAnonymousNewAccessToken.Decode (buffer, true, totalLen.mValue);

                }
                else
                {
                    throw new Asn1MissingRequiredException (buffer);
                }

                // Decode Extensions
                if (!ctxt.Expired ()) {
                    // A third UTF8String after the two required ones is an ordering error rather
                    // than an extension.
                    Asn1Tag tag = buffer.PeekTag ();

                    // Check for correct sequence
                    if (tag.Equals (0, 0, 12)) { throw new Asn1SeqOrderException (); }

                    // Other trailing components are kept together until the context expires.
                    extElem1 = new Asn1OpenExt ();
                    while (!ctxt.Expired ()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
                // Reads the closing end-of-contents tag when the marker length was returned for
                // the outer tag.
                if (explicitTagging && bufInitPos == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                // Hint "ab" encodes as 4 bytes and token "xyz" as 5, so the content is 9 and, with
                // a 2-byte header, 11 is returned; both strings must be non-null.
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null)
                {
                    // Written first, as extensions come last in wire order and the buffer is
                    // filled from the end.
                    _aal_len = ((Asn1Type)extElem1).Encode(buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: u8sAnonymousNewAccessToken
                _aal_len = u8sAnonymousNewAccessToken.Encode(buffer, true);
                // The token is written before the hint because writing runs backwards; this keeps
                // the hint first on the wire, as Decode expects.
                _aal_totalLen += _aal_len;

                // Encode Field: u8sAnonymousHintData
                _aal_len = u8sAnonymousHintData.Encode(buffer, true);
                // Written last among the fields, so it ends up at the front of the content.
                _aal_totalLen += _aal_len;

                if (explicitTagging)
                {
                    // The header length is the sum of both strings and any extensions.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }
                return _aal_totalLen;
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // Prints the hint, then the token, then extensions, skipping any that are null.
                if (u8sAnonymousHintData != null) u8sAnonymousHintData.Print (_out, "u8sAnonymousHintData", _level + 1);
                if (u8sAnonymousNewAccessToken != null) u8sAnonymousNewAccessToken.Print (_out, "u8sAnonymousNewAccessToken", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetAnonymousUserAccessTokenArgument

        /// <summary>
        /// Sequence with one required BOOLEAN and optional extensions, returned after setting the
        /// anonymous access token.
        /// </summary>
        public class AsnAdminSetAnonymousUserAccessTokenResult : Asn1Type
        {
            /// <summary>
            /// Required: Encode calls it without a null check and Decode throws if it is missing.
            /// </summary>
            public Asn1Boolean success;    // BOOLEAN
            public Asn1OpenExt extElem1;

            public AsnAdminSetAnonymousUserAccessTokenResult()
            {
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            public AsnAdminSetAnonymousUserAccessTokenResult(Asn1Boolean success_) {
                success = success_;
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            /// <summary>
            /// Builds the Asn1Boolean wrapper from a plain bool.
            /// </summary>
            public AsnAdminSetAnonymousUserAccessTokenResult(bool success_) {
                success = new Asn1Boolean(success_);
                SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public void Init ()
            {
                success = null;
                extElem1 = null;
            }

            public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
            {
                // Tag matching happens before Init, so an outer tag mismatch leaves the previous
                // field values in place.
                int bufInitPos = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
                Init ();

                Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext (buffer, bufInitPos);
                IntHolder totalLen = new IntHolder();

                // Decode Field: success
                if (ctxt.MatchElemTag (0, 0, 1, totalLen, false))
                {
                    // The first element must carry the universal BOOLEAN tag, number 1.
                    success = new Asn1Boolean ();
                    success.Decode (buffer, true, totalLen.mValue);

                }
                else
                {
                    throw new Asn1MissingRequiredException (buffer);
                }

                // Decode Extensions
                if (!ctxt.Expired ()) {
                    // Peeks without consuming, so the first extension component stays in the
                    // buffer for DecodeComponent.
                    Asn1Tag tag = buffer.PeekTag ();

                    // Check for correct sequence
                    if (tag.Equals (0, 0, 1)) { throw new Asn1SeqOrderException (); }

                    // Collects every remaining component into one holder until the content ends.
                    extElem1 = new Asn1OpenExt ();
                    while (!ctxt.Expired ()) {
                        extElem1.DecodeComponent (buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
                // Only explicitly tagged input with the marker length has an end-of-contents tag
                // to consume here.
                if (explicitTagging && bufInitPos == -9999) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }

            public override int Encode
            (Asn1BerEncodeBuffer buffer, bool explicitTagging)
            {
                int _aal_totalLen = 0;
                int _aal_len;

                // Encode Extensions
                if (extElem1 != null)
                {
                    // Extensions are written before the flag because the buffer is filled back to
                    // front.
                    _aal_len = ((Asn1Type)extElem1).Encode(buffer, false);
                    _aal_totalLen += _aal_len;
                }

                // Encode Field: success
                _aal_len = success.Encode(buffer, true);
                _aal_totalLen += _aal_len;

                if (explicitTagging)
                {
                    // Adds the SEQUENCE header once the content size is known.
                    _aal_totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _aal_totalLen);
                }
                return _aal_totalLen;
            }

            public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
            {
                Indent (_out, _level);
                _out.WriteLine (_varName + " {");

                // Null fields are skipped, so a freshly constructed result prints only its braces.
                if (success != null) success.Print (_out, "success", _level + 1);
                if (extElem1 != null) ((Asn1Type)extElem1).Print (_out, "extElem1", _level + 1);

                Indent (_out, _level);
                _out.WriteLine ("}");
            }
        } // END AsnAdminSetAnonymousUserAccessTokenResult
}
