namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// AsnAdministrativeMonitorContentSubscriptionFlags
    /// </summary>
    [ComVisible(false)]
    public class AsnAdministrativeMonitorContentSubscriptionFlags : Asn1Enumerated
    {
        /// <summary>
        /// These are the wire values of the ENUMERATED: 0 means no events and 1 means group
        /// changes.
        /// </summary>
        public const int eAdministrativeMonitorContentGroupNoEvents = 0;
        public const int eAdministrativeMonitorContentGroupChanges = 1;

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorContentSubscriptionFlags
        /// </summary>
        public AsnAdministrativeMonitorContentSubscriptionFlags()
                : base()
        {
            // Every type in this file sets a runtime key in each constructor. Types created
            // through any other path would not have it set.
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorContentSubscriptionFlags
        /// </summary>
        /// <param name="value_">Enumerated value for new instance.</param>
        public AsnAdministrativeMonitorContentSubscriptionFlags(int value_)
                : base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Method to decode instance of class AsnAdministrativeMonitorContentSubscriptionFlags
        /// </summary>
        /// <param name="buffer">Buffer containing encoded bytes</param>
        /// <param name="explicitTagging">Whether instance is explicitly tagged</param>
        /// <param name="implicitLength">Length of implicit encoding</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Method to encode instance of class
        /// AsnAdministrativeMonitorContentSubscriptionFlags
        /// </summary>
        /// <param name="buffer">Buffer to use for encoding, must not be null</param>
        /// <param name="explicitTagging">Whether to encode with explicit tagging</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int encodedLength = 0;

            // The enumerated value is encoded without its tag first, and the tag is prefixed
            // afterwards only when explicitly tagged. Callers that apply their own implicit tag
            // pass false.
            encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG,
                    encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Method to create a string representation of the enumerated value
        /// </summary>
        /// <returns>Name of the enumerated value, or "UNDEFINED"</returns>
        public override string ToString()
        {
            // Values outside the two constants still decode and encode, but they print as
            // "UNDEFINED".
            switch (mValue)
            {
                case eAdministrativeMonitorContentGroupNoEvents:
                    return "eAdministrativeMonitorContentGroupNoEvents";
                case eAdministrativeMonitorContentGroupChanges:
                    return "eAdministrativeMonitorContentGroupChanges";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Method to print a string representation of instance
        /// </summary>
        /// <param name="_out">Writer to which to print output</param>
        /// <param name="_varName">Name of ASN.1 type from which instance was decoded</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // The output is a single line of the form name = constant name, at the given
            // indentation.
            _out.WriteLine(_varName + " = " + this.ToString());
        }
    }


    /// <summary>
    /// AsnAdministrativeMonitorGroup
    /// </summary>
    [ComVisible(false)]
    public class AsnAdministrativeMonitorGroup : Asn1Type
    {
        public Asn1UTF8String u8sGroupURI;
        public Asn1UTF8String u8sGroupName;
        public UTF8StringList listContactIDs;
        public AsnAdministrativeFunctionKeyList listFunctionKeys;
        public AsnOptionalParameters optionalParams;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorGroup
        /// </summary>
        public AsnAdministrativeMonitorGroup()
                : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorGroup
        /// </summary>
        /// <param name="u8sGroupURI_">Value for member u8sGroupURI</param>
        /// <param name="u8sGroupName_">Value for member u8sGroupName</param>
        /// <param name="listContactIDs_">Value for member listContactIDs</param>
        /// <param name="listFunctionKeys_">Value for member listFunctionKeys</param>
        /// <param name="optionalParams_">Value for member optionalParams</param>
        public AsnAdministrativeMonitorGroup(
            Asn1UTF8String u8sGroupURI_,
            Asn1UTF8String u8sGroupName_,
            UTF8StringList listContactIDs_,
            AsnAdministrativeFunctionKeyList listFunctionKeys_,
            AsnOptionalParameters optionalParams_)
        {
            // The given objects are stored as is, not copied, so later changes to them show in
            // this instance.
            u8sGroupURI = u8sGroupURI_;
            u8sGroupName = u8sGroupName_;
            listContactIDs = listContactIDs_;
            listFunctionKeys = listFunctionKeys_;
            optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorGroup
        /// </summary>
        /// <param name="u8sGroupURI_">Value for member u8sGroupURI</param>
        /// <param name="u8sGroupName_">Value for member u8sGroupName</param>
        /// <param name="listContactIDs_">Value for member listContactIDs</param>
        public AsnAdministrativeMonitorGroup(
            Asn1UTF8String u8sGroupURI_,
            Asn1UTF8String u8sGroupName_,
            UTF8StringList listContactIDs_)
        {
            // listFunctionKeys and optionalParams stay null, so they are omitted on encode.
            u8sGroupURI = u8sGroupURI_;
            u8sGroupName = u8sGroupName_;
            listContactIDs = listContactIDs_;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorGroup
        /// </summary>
        /// <param name="u8sGroupURI_">Value for member u8sGroupURI</param>
        /// <param name="u8sGroupName_">Value for member u8sGroupName</param>
        /// <param name="listContactIDs_">Value for member listContactIDs</param>
        /// <param name="listFunctionKeys_">Value for member listFunctionKeys</param>
        /// <param name="optionalParams_">Value for member optionalParams</param>
        public AsnAdministrativeMonitorGroup(
            string u8sGroupURI_,
            string u8sGroupName_,
            UTF8StringList listContactIDs_,
            AsnAdministrativeFunctionKeyList listFunctionKeys_,
            AsnOptionalParameters optionalParams_)
        {
            // The string forms wrap each string in a new Asn1UTF8String. The list arguments are
            // still stored by reference.
            u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            listContactIDs = listContactIDs_;
            listFunctionKeys = listFunctionKeys_;
            optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdministrativeMonitorGroup
        /// </summary>
        /// <param name="u8sGroupURI_">Value for member u8sGroupURI</param>
        /// <param name="u8sGroupName_">Value for member u8sGroupName</param>
        /// <param name="listContactIDs_">Value for member listContactIDs</param>
        public AsnAdministrativeMonitorGroup(
            string u8sGroupURI_,
            string u8sGroupName_,
            UTF8StringList listContactIDs_)
        {
            u8sGroupURI = new Asn1UTF8String(u8sGroupURI_);
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            listContactIDs = listContactIDs_;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Method to initialize instance of class AsnAdministrativeMonitorGroup
        /// </summary>
        public void Init()
        {
            // extElem1 is cleared too, so a decoded message without extensions never carries one
            // over from an earlier decode.
            u8sGroupURI = null;
            u8sGroupName = null;
            listContactIDs = null;
            listFunctionKeys = null;
            optionalParams = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode instance of class AsnAdministrativeMonitorGroup
        /// </summary>
        /// <param name="buffer">Buffer containing encoded bytes</param>
        /// <param name="explicitTagging">Whether instance is explicitly tagged</param>
        /// <param name="implicitLength">Length of implicit encoding</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1Tag tmpTag = new Asn1Tag();
            // With explicit tagging the outer SEQUENCE tag is consumed here and its length bounds
            // the context. Otherwise the caller has already consumed the tag and passes its length
            // in.
            int decodedLength = 
              explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Asn1BerDecodeContext _context = 
              new Asn1BerDecodeContext(buffer, decodedLength);
            IntHolder elemLength = new IntHolder();

            // Init clears every field first, so an instance reused for a second decode keeps
            // nothing from the first, and absent optional fields read as null.
            Init();

            // Universal tag 12, primitive: a bare UTF8String. Both string fields share this tag,
            // so they can only be told apart by position; the order of these two matches must stay
            // the same.
            if (_context.MatchElemTag(0x00,0x00,0x0c,
                          elemLength, false)) {
              u8sGroupURI = new Asn1UTF8String();
              u8sGroupURI.Decode(buffer, true, elemLength.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            if (_context.MatchElemTag(0x00,0x00,0x0c,
                          elemLength, false)) {
              u8sGroupName = new Asn1UTF8String();
              u8sGroupName.Decode(buffer, true, elemLength.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // Universal tag 16, constructed: the plain SEQUENCE OF tag of the contact ID list.
            if (_context.MatchElemTag(0x00,0x20,0x10,
                          elemLength, false)) {
              listContactIDs = new UTF8StringList();
              listContactIDs.Decode(buffer, true, elemLength.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // Optional field with context tag [0]. The last argument true appears to make the tag
            // optional rather than required, so a missing tag leaves listFunctionKeys null. The
            // inner list is decoded without its own tag because [0] stands in for it.
            if (_context.MatchElemTag(0x80,0x20,0x00,
                          elemLength, true)) {
              listFunctionKeys = 
                new AsnAdministrativeFunctionKeyList();
              listFunctionKeys.Decode(buffer, false, elemLength.mValue);
              // EOC_LENGTH marks an indefinite-length encoding. Its end-of-contents octets follow
              // the inner content and must be consumed here, or the next MatchElemTag would see
              // them.
              if (elemLength.mValue == Asn1Tag.EOC_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
              }
            }

            if (_context.MatchElemTag(0x80,0x20,0x0a,
                          elemLength, true)) {
              optionalParams = new AsnOptionalParameters();
              optionalParams.Decode(buffer, false, elemLength.mValue);
              if (elemLength.mValue == Asn1Tag.EOC_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
              }
            }

            // Anything left in the context after the known fields is treated as an unknown
            // extension. A leftover element carrying one of this type's own tags means the fields
            // came out of order, so it is rejected rather than kept as an extension.
            if (!_context.Expired()) {
              tmpTag = buffer.PeekTag();
              if (tmpTag.Equals(0x00,0x00,0x0c)
                || tmpTag.Equals(0x00,0x20,0x10)
                || tmpTag.Equals(0x80,0x20,0x00)
                || tmpTag.Equals(0x80,0x20,0x0a)) {
                throw new Asn1SeqOrderException();
              }
              extElem1 = new Asn1OpenExt();
              // Every remaining component is collected into one open extension, so unknown
              // trailing fields survive a decode followed by an encode.
              for (; !_context.Expired();) {
                extElem1.DecodeComponent(buffer);
              }
            }
            else {
              extElem1 = null;
            }

            // An explicitly tagged SEQUENCE with indefinite length ends with its own EOC, after
            // all fields and extensions.
            if (explicitTagging
                  && decodedLength == Asn1Tag.EOC_LENGTH) {
              MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Method to encode instance of class AsnAdministrativeMonitorGroup
        /// </summary>
        /// <param name="buffer">Buffer to use for encoding, must not be null</param>
        /// <param name="explicitTagging">Whether to encode with explicit tagging</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int _length = 0;
            int _totalLength = 0;
        
            // The BER encode buffer fills from the end towards the start, so components are
            // written in reverse order: the extension first, then the optional fields, then the
            // required ones. The first field written ends up last on the wire.
            if (extElem1 != null) {
              _totalLength += extElem1.Encode(buffer, false);
            }

            if (optionalParams != null) {
              _length = optionalParams.Encode(buffer, false);
              _totalLength += _length;
              // Context tag [10], constructed. It is written after the content for the same reason
              // as the [0] tag below: the length is only known once the parameters are encoded.
              _totalLength += buffer.EncodeTagAndLength(
                        0x80,0x20,0x0a, _length);
            }

            if (listFunctionKeys != null) {
              _length = listFunctionKeys.Encode(buffer, false);
              _totalLength += _length;
              // The tag and length can only be prefixed after the content is written, because the
              // length is only known then. The [0] tag is constructed (0x20) and context class
              // (0x80), and it replaces the list's own SEQUENCE tag, so the list is encoded with
              // explicitTagging false.
              _totalLength += buffer.EncodeTagAndLength(
                        0x80,0x20,0x00, _length);
            }

            // Required fields have no null check here. Encoding an instance built by the
            // three-argument constructors works, but listContactIDs, u8sGroupName and u8sGroupURI
            // must be set or this call throws.
            _length = listContactIDs.Encode(buffer, true);
            _totalLength += _length;

            _length = u8sGroupName.Encode(buffer, true);
            _totalLength += _length;

            _length = u8sGroupURI.Encode(buffer, true);
            _totalLength += _length;

            if (explicitTagging) {
              _totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, _totalLength);
            }
            return _totalLength;
        }
        /// <summary>
        /// Method to print a string representation of instance
        /// </summary>
        /// <param name="_out">Writer to which to print output</param>
        /// <param name="_varName">Name of ASN.1 type from which instance was decoded</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped rather than printed, so a partly built instance can still be
            // printed.
            if (u8sGroupURI != null) {
              u8sGroupURI.Print(_out, "u8sGroupURI", (_level + 1));
            }

            if (u8sGroupName != null) {
              u8sGroupName.Print(_out, "u8sGroupName", (_level + 1));
            }

            if (listContactIDs != null) {
              listContactIDs.Print(_out, "listContactIDs", (_level + 1));
            }

            if (listFunctionKeys != null) {
              listFunctionKeys.Print(_out, "listFunctionKeys", (_level + 1));
            }

            if (optionalParams != null) {
              optionalParams.Print(_out, "optionalParams", (_level + 1));
            }

            if (extElem1 != null) {
              extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// AsnAdministrativeMonitorGroupList
    /// </summary>
    [ComVisible(false)]
    public class AsnAdministrativeMonitorGroupList : Asn1Type
    {
        /// <summary>
        /// Elements of type AsnAdministrativeMonitorGroup
        /// </summary>
        public AsnAdministrativeMonitorGroup[] elements;

        /**
         * Default Constructor.
         */

        public AsnAdministrativeMonitorGroupList()
                : base()
        {
            elements = null;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }


        /**
         * Constructor that takes number of array elements.
         */
        public AsnAdministrativeMonitorGroupList(int numRecords)

        {
            // This only allocates the slots. Every slot must be filled before Encode, which
            // dereferences each element.
            elements = new AsnAdministrativeMonitorGroup[numRecords];
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// The caller's array is kept, not copied.
        /// </summary>
        public AsnAdministrativeMonitorGroupList(AsnAdministrativeMonitorGroup[] elements_)
        {
            elements = elements_;
            this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }


        /**
         * Method to decode an instance.
         *
         */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            int decodedLength = 
              explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            System.Collections.ArrayList tmpVector = 
              new System.Collections.ArrayList();
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, decodedLength);
            int seqOflength = 0;

            // Groups are decoded until the context is exhausted, so a zero-length list yields an
            // empty array rather than null. Each group carries its own SEQUENCE tag, hence
            // explicitTagging true.
            for (;!_context.Expired();) {
              AsnAdministrativeMonitorGroup tmpElement = new AsnAdministrativeMonitorGroup();
              tmpElement.Decode(buffer, true, seqOflength);
              tmpVector.Add(tmpElement);
            }
            // The ArrayList is copied into a typed array once its final count is known.
            elements = new AsnAdministrativeMonitorGroup[tmpVector.Count];
            Asn1Util.ToArray(tmpVector, elements);
            if (explicitTagging
                  && decodedLength == Asn1Tag.EOC_LENGTH) {
              MatchTag(buffer, Asn1Tag.EOC);
            }
        } /* Decode */

        /**
         * Method to encode an instance.
         *
         */
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)

        {
            int encodedLength = 0;
            int i = 0;

            // Elements are encoded from last to first because the buffer grows backwards. This
            // keeps the wire order equal to the array order. A null elements array throws here; an
            // empty array yields only the SEQUENCE header when tagged.
            for (i = elements.Length - 1; i >= 0; i--) {
              int _tmpLength = elements[i].Encode(buffer, true);
              encodedLength += _tmpLength;
            }
            if (explicitTagging) {
              encodedLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        } /* Encode */

        /// <summary>
        /// Each element is printed at the same indentation level with an indexed name such as
        /// "groups[0]", with no enclosing braces. A null array prints nothing.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
          if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
              string _elemVarName = _varName + "[" + i + "]";
              elements[i].Print(_out, _elemVarName, _level);
            }
          }
        }
    }


    /// <summary>
    /// AsnAdminLogin
    /// </summary>
    [ComVisible(false)]
    public class AsnAdminLogin : Asn1Type
    {
        public Asn1UTF8String u8sAdminUsername;
        public AsnAdminLogin_adminPassword adminPassword;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Constructor for class AsnAdminLogin
        /// </summary>
        public AsnAdminLogin()
                : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdminLogin
        /// </summary>
        /// <param name="u8sAdminUsername_">Value for member u8sAdminUsername</param>
        /// <param name="adminPassword_">Value for member adminPassword</param>
        public AsnAdminLogin(
            Asn1UTF8String u8sAdminUsername_,
            AsnAdminLogin_adminPassword adminPassword_)
        {
            u8sAdminUsername = u8sAdminUsername_;
            adminPassword = adminPassword_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdminLogin
        /// </summary>
        /// <param name="u8sAdminUsername_">Value for member u8sAdminUsername</param>
        /// <param name="adminPassword_">Value for member adminPassword</param>
        public AsnAdminLogin(
            string u8sAdminUsername_,
            AsnAdminLogin_adminPassword adminPassword_)
        {
            u8sAdminUsername = new Asn1UTF8String(u8sAdminUsername_);
            adminPassword = adminPassword_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Method to initialize instance of class AsnAdminLogin
        /// </summary>
        public void Init()
        {
            // This resets all fields, including the extension, before each decode.
            u8sAdminUsername = null;
            adminPassword = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode instance of class AsnAdminLogin
        /// </summary>
        /// <param name="buffer">Buffer containing encoded bytes</param>
        /// <param name="explicitTagging">Whether instance is explicitly tagged</param>
        /// <param name="implicitLength">Length of implicit encoding</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1Tag tmpTag = new Asn1Tag();
            int decodedLength = 
              explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Asn1BerDecodeContext _context = 
              new Asn1BerDecodeContext(buffer, decodedLength);
            IntHolder elemLength = new IntHolder();

            Init();

            if (_context.MatchElemTag(0x00,0x00,0x0c,
                          elemLength, false)) {
              u8sAdminUsername = new Asn1UTF8String();
              u8sAdminUsername.Decode(buffer, true, elemLength.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // The password choice is required. Its two alternatives are told apart only by context
            // tags [0] and [1], primitive, so the tag is peeked and the choice reads it itself.
            if (!_context.Expired()) {
              tmpTag = buffer.PeekTag();
              if (tmpTag.Equals(0x80,0x00,0x00)
                || tmpTag.Equals(0x80,0x00,0x01)) {
                adminPassword = new AsnAdminLogin_adminPassword();
                adminPassword.Decode(buffer, true, elemLength.mValue);
              }
              else {
                throw new Asn1MissingRequiredException(buffer);
              }
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // Only the username's tag is checked here. A stray UTF8String after the password means
            // a field repeated or out of order; any other trailing element is kept as an
            // extension.
            if (!_context.Expired()) {
              tmpTag = buffer.PeekTag();
              if (tmpTag.Equals(0x00,0x00,0x0c)) {
                throw new Asn1SeqOrderException();
              }
              extElem1 = new Asn1OpenExt();
              for (; !_context.Expired();) {
                extElem1.DecodeComponent(buffer);
              }
            }
            else {
              extElem1 = null;
            }

            if (explicitTagging
                  && decodedLength == Asn1Tag.EOC_LENGTH) {
              MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Method to encode instance of class AsnAdminLogin
        /// </summary>
        /// <param name="buffer">Buffer to use for encoding, must not be null</param>
        /// <param name="explicitTagging">Whether to encode with explicit tagging</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int _length = 0;
            int _totalLength = 0;
        
            if (extElem1 != null) {
              _totalLength += extElem1.Encode(buffer, false);
            }

            // adminPassword is encoded before the username because the buffer fills backwards,
            // which puts the username first on the wire. Both fields must be non-null or these
            // calls throw.
            _length = adminPassword.Encode(buffer, true);
            _totalLength += _length;

            _length = u8sAdminUsername.Encode(buffer, true);
            _totalLength += _length;

            if (explicitTagging) {
              _totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, _totalLength);
            }
            return _totalLength;
        }
        /// <summary>
        /// Method to print a string representation of instance
        /// </summary>
        /// <param name="_out">Writer to which to print output</param>
        /// <param name="_varName">Name of ASN.1 type from which instance was decoded</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sAdminUsername != null) {
              u8sAdminUsername.Print(_out, "u8sAdminUsername", (_level + 1));
            }

            if (adminPassword != null) {
              adminPassword.Print(_out, "adminPassword", (_level + 1));
            }

            if (extElem1 != null) {
              extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// AsnAdminLoginArgument
    /// </summary>
    [ComVisible(false)]
    public class AsnAdminLoginArgument : Asn1Type
    {
        public Asn1UTF8String u8sAdminUsername;
        public AsnAdminLoginArgument_adminPassword adminPassword;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Constructor for class AsnAdminLoginArgument
        /// </summary>
        public AsnAdminLoginArgument()
                : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdminLoginArgument
        /// </summary>
        /// <param name="u8sAdminUsername_">Value for member u8sAdminUsername</param>
        /// <param name="adminPassword_">Value for member adminPassword</param>
        public AsnAdminLoginArgument(
            Asn1UTF8String u8sAdminUsername_,
            AsnAdminLoginArgument_adminPassword adminPassword_)
        {
            u8sAdminUsername = u8sAdminUsername_;
            adminPassword = adminPassword_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdminLoginArgument
        /// </summary>
        /// <param name="u8sAdminUsername_">Value for member u8sAdminUsername</param>
        /// <param name="adminPassword_">Value for member adminPassword</param>
        public AsnAdminLoginArgument(
            string u8sAdminUsername_,
            AsnAdminLoginArgument_adminPassword adminPassword_)
        {
            u8sAdminUsername = new Asn1UTF8String(u8sAdminUsername_);
            adminPassword = adminPassword_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Method to initialize instance of class AsnAdminLoginArgument
        /// </summary>
        public void Init()
        {
            // As in AsnAdminLogin, all three fields are cleared so that a reused instance starts
            // empty.
            u8sAdminUsername = null;
            adminPassword = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode instance of class AsnAdminLoginArgument
        /// </summary>
        /// <param name="buffer">Buffer containing encoded bytes</param>
        /// <param name="explicitTagging">Whether instance is explicitly tagged</param>
        /// <param name="implicitLength">Length of implicit encoding</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1Tag tmpTag = new Asn1Tag();
            int decodedLength = 
              explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Asn1BerDecodeContext _context = 
              new Asn1BerDecodeContext(buffer, decodedLength);
            IntHolder elemLength = new IntHolder();

            Init();

            if (_context.MatchElemTag(0x00,0x00,0x0c,
                          elemLength, false)) {
              u8sAdminUsername = new Asn1UTF8String();
              u8sAdminUsername.Decode(buffer, true, elemLength.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // This works as in AsnAdminLogin: the password follows the username and must be one of
            // the two context-tagged alternatives. A missing or unknown tag is a missing required
            // field.
            if (!_context.Expired()) {
              tmpTag = buffer.PeekTag();
              if (tmpTag.Equals(0x80,0x00,0x00)
                || tmpTag.Equals(0x80,0x00,0x01)) {
                adminPassword = new AsnAdminLoginArgument_adminPassword();
                adminPassword.Decode(buffer, true, elemLength.mValue);
              }
              else {
                throw new Asn1MissingRequiredException(buffer);
              }
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // A second UTF8String here would be a duplicated username, so it is an ordering error,
            // not an extension.
            if (!_context.Expired()) {
              tmpTag = buffer.PeekTag();
              if (tmpTag.Equals(0x00,0x00,0x0c)) {
                throw new Asn1SeqOrderException();
              }
              extElem1 = new Asn1OpenExt();
              for (; !_context.Expired();) {
                extElem1.DecodeComponent(buffer);
              }
            }
            else {
              extElem1 = null;
            }

            if (explicitTagging
                  && decodedLength == Asn1Tag.EOC_LENGTH) {
              MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Method to encode instance of class AsnAdminLoginArgument
        /// </summary>
        /// <param name="buffer">Buffer to use for encoding, must not be null</param>
        /// <param name="explicitTagging">Whether to encode with explicit tagging</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int _length = 0;
            int _totalLength = 0;
        
            if (extElem1 != null) {
              _totalLength += extElem1.Encode(buffer, false);
            }

            // The password is written first and the username last, so the username comes first on
            // the wire.
            _length = adminPassword.Encode(buffer, true);
            _totalLength += _length;

            _length = u8sAdminUsername.Encode(buffer, true);
            _totalLength += _length;

            if (explicitTagging) {
              _totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, _totalLength);
            }
            return _totalLength;
        }
        /// <summary>
        /// Method to print a string representation of instance
        /// </summary>
        /// <param name="_out">Writer to which to print output</param>
        /// <param name="_varName">Name of ASN.1 type from which instance was decoded</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sAdminUsername != null) {
              u8sAdminUsername.Print(_out, "u8sAdminUsername", (_level + 1));
            }

            if (adminPassword != null) {
              adminPassword.Print(_out, "adminPassword", (_level + 1));
            }

            if (extElem1 != null) {
              extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }


    /// <summary>
    /// Choice values for AsnAdminLoginArgument_adminPassword
    /// </summary>
    [ComVisible(false)]
    public class AsnAdminLoginArgument_adminPassword : Asn1Choice
    {
        /// <summary>
        /// These are choice identifiers used by SetElement and ElemName. They are not the wire
        /// tags, which are context [0] and [1].
        /// </summary>
        public const byte _U8SADMINPASSWORD = 1;
        public const byte _U8SADMINPASSWORDCRYPTED = 2;

        /**
         * Constructor.
         *
         */
        public AsnAdminLoginArgument_adminPassword()
                : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /**
         * Constructor.
         *
         */
        public AsnAdminLoginArgument_adminPassword(byte choiceId_,
            Asn1Type element_)
        {
            // The choice ID and element must match: Encode casts the element to Asn1UTF8String for
            // both IDs.
            this.SetElement(choiceId_, element_);
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Property returning string name for selected choice element
        /// </summary>
        /// <returns>String name for selected choice element</returns>        
        public override String ElemName
        {
            get
            { 
                // The name follows the selected alternative, and "UNDEFINED" is returned when no
                // valid alternative is set.
                switch(this.choiceID)
                {
                  case _U8SADMINPASSWORD:
                    return "u8sAdminPassword";

                  case _U8SADMINPASSWORDCRYPTED:
                    return "u8sAdminPasswordCrypted";

                  default:
                    return "UNDEFINED";
                }
            }
        }

        /// <summary>
        /// Method to explicitly set value for Asn1UTF8String choice element
        /// </summary>
        public void Set_u8sAdminPassword(Asn1UTF8String value)
        {
                // This selects the plain alternative, which is encoded with context tag [0].
                this.SetElement(_U8SADMINPASSWORD, value);
        }

        /// <summary>
        /// Method to explicitly set value for Asn1UTF8String choice element
        /// </summary>
        public void Set_u8sAdminPasswordCrypted(Asn1UTF8String value)
        {
                // This selects the crypted alternative, which is encoded with context tag [1].
                this.SetElement(_U8SADMINPASSWORDCRYPTED, value);
        }

        /// <summary>
        /// Method to decode instance of class AsnAdminLoginArgument_adminPassword
        /// </summary>
        /// <param name="buffer">Buffer containing encoded bytes</param>
        /// <param name="explicitTagging">Whether instance is explicitly tagged</param>
        /// <param name="implicitLength">Length of implicit encoding</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            int decodedLength = implicitLength;
            Asn1Tag nextElemTag = new Asn1Tag();

            // The position is marked before the tag is read, presumably so the runtime can report
            // or rewind from the start of the choice. DecodeTagAndLength consumes the tag and
            // returns the content length, so the chosen element is decoded without a tag of its
            // own.
            buffer.Mark();
            decodedLength = buffer.DecodeTagAndLength(nextElemTag);
            // Context [0], primitive, selects the plain password. The element is registered before
            // decoding, so choiceID is already set if decoding then fails.
            if (nextElemTag.Equals(0x80,0x00,0x00)) {

              Asn1UTF8String element = new Asn1UTF8String();
              this.SetElement((byte)_U8SADMINPASSWORD, (Asn1Type) element);
              element.Decode(buffer, false, decodedLength);
            }
            else if (nextElemTag.Equals(0x80,0x00,0x01)) {

              Asn1UTF8String element = new Asn1UTF8String();
              this.SetElement((byte)_U8SADMINPASSWORDCRYPTED, (Asn1Type) element);
              element.Decode(buffer, false, decodedLength);
            }
            else {
              // Any other tag is not a valid alternative. The choice stays unset in that case.
              throw new Asn1InvalidChoiceOptionException(
                buffer, nextElemTag);
            }
        }


#region Encode method


        /// <summary>
        /// Method to encode instance of class AsnAdminLoginArgument_adminPassword
        /// </summary>
        /// <param name="buffer">Buffer to use for encoding, must not be null</param>
        /// <param name="explicitTagging">Whether to encode with explicit tagging</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode (Asn1BerEncodeBuffer buffer,
            bool explicitTagging)

        {
            int encodedLength = 0;

            // The implicit context tag replaces the UTF8String tag, so the string is encoded with
            // explicitTagging false and the context tag is added after it. For example, the two
            // bytes "ab" give 80 02 61 62, four bytes, which is the value returned.
            switch(this.choiceID)
            {
              case _U8SADMINPASSWORD:
              Asn1UTF8String _u8sAdminPassword =
                (Asn1UTF8String)GetElement();
                {
                  int componentLength = _u8sAdminPassword.Encode(buffer, false);
                  encodedLength += componentLength;
                  encodedLength += buffer.EncodeTagAndLength(
                    0x80,0x00,0x00, componentLength);
                }
              break;

              case _U8SADMINPASSWORDCRYPTED:
              Asn1UTF8String _u8sAdminPasswordCrypted =
                (Asn1UTF8String)GetElement();
                {
                  int componentLength = _u8sAdminPasswordCrypted.Encode(buffer, false);
                  encodedLength += componentLength;
                  encodedLength += buffer.EncodeTagAndLength(
                    0x80,0x00,0x01, componentLength);
                }
              break;

              default:
                  // An instance with no alternative selected cannot be encoded.
                  throw new Asn1InvalidChoiceOptionException();
            }

            return encodedLength;
        } /* Encode */
#endregion Encode method

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // The selected alternative is printed under its field name from ElemName. An empty
            // choice prints only the braces.
            if (this.element != null) {
              element.Print(_out, this.ElemName, (_level + 1));
            }
            Indent(_out,_level);
            _out.WriteLine("}");
        }
    }



    /// <summary>
    /// AsnAdminLoginResult
    /// </summary>
    [ComVisible(false)]
    public class AsnAdminLoginResult : Asn1Type
    {
        public AsnAdminLoginResult_result result;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Constructor for class AsnAdminLoginResult
        /// </summary>
        public AsnAdminLoginResult()
                : base()
        {
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdminLoginResult
        /// </summary>
        /// <param name="result_">Value for member result</param>
        public AsnAdminLoginResult(
            AsnAdminLoginResult_result result_)
        {
            // The enumeration object is stored by reference.
            result = result_;
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Constructor for class AsnAdminLoginResult
        /// </summary>
        /// <param name="result_">Value for member result</param>
        public AsnAdminLoginResult(
            int result_)
        {
            // This wraps a raw int with no range check; values outside the enumeration are still
            // encoded as given.
            result = new AsnAdminLoginResult_result(result_);
            this.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Method to initialize instance of class AsnAdminLoginResult
        /// </summary>
        public void Init()
        {
            result = null;
            extElem1 = null;
        }

        /// <summary>
        /// Method to decode instance of class AsnAdminLoginResult
        /// </summary>
        /// <param name="buffer">Buffer containing encoded bytes</param>
        /// <param name="explicitTagging">Whether instance is explicitly tagged</param>
        /// <param name="implicitLength">Length of implicit encoding</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1Tag tmpTag = new Asn1Tag();
            int decodedLength = 
              explicitTagging ?
              MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Asn1BerDecodeContext _context = 
              new Asn1BerDecodeContext(buffer, decodedLength);
            IntHolder elemLength = new IntHolder();

            Init();

            // Universal tag 10, primitive: the ENUMERATED result. It is the only required field.
            if (_context.MatchElemTag(0x00,0x00,0x0a,
                          elemLength, false)) {
              result = new AsnAdminLoginResult_result();
              result.Decode(buffer, true, elemLength.mValue);
            }
            else {
              throw new Asn1MissingRequiredException(buffer);
            }

            // A second ENUMERATED after the result is an ordering error. Anything else left over
            // becomes the extension.
            if (!_context.Expired()) {
              tmpTag = buffer.PeekTag();
              if (tmpTag.Equals(0x00,0x00,0x0a)) {
                throw new Asn1SeqOrderException();
              }
              // Trailing unknown components are kept so they can be written back out unchanged on
              // encode.
              extElem1 = new Asn1OpenExt();
              for (; !_context.Expired();) {
                extElem1.DecodeComponent(buffer);
              }
            }
            else {
              extElem1 = null;
            }

            if (explicitTagging
                  && decodedLength == Asn1Tag.EOC_LENGTH) {
              MatchTag(buffer, Asn1Tag.EOC);
            }
        }


        /// <summary>
        /// Method to encode instance of class AsnAdminLoginResult
        /// </summary>
        /// <param name="buffer">Buffer to use for encoding, must not be null</param>
        /// <param name="explicitTagging">Whether to encode with explicit tagging</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            int _length = 0;
            int _totalLength = 0;
        
            // The extension is written first, so it follows the result on the wire.
            if (extElem1 != null) {
              _totalLength += extElem1.Encode(buffer, false);
            }

            // result must be set before encoding. The default constructor leaves it null.
            _length = result.Encode(buffer, true);
            _totalLength += _length;

            if (explicitTagging) {
              _totalLength += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, _totalLength);
            }
            return _totalLength;
        }
        /// <summary>
        /// Method to print a string representation of instance
        /// </summary>
        /// <param name="_out">Writer to which to print output</param>
        /// <param name="_varName">Name of ASN.1 type from which instance was decoded</param>
        /// <param name="_level">Indentation level</param>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // A null result is skipped, so only the braces print for an empty instance.
            if (result != null) {
              result.Print(_out, "result", (_level + 1));
            }

            if (extElem1 != null) {
              extElem1.Print(_out, "extElem1", (_level + 1));
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
