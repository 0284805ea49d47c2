/*
 * Holds BER codecs for user-status messages and one token-type enumeration. The message types are
 * a paged notification with first, last and error flags, a list of user-state entries and an
 * optional request error; a set-state result holding an integer code; a set-states request holding
 * an entry list; the entry list itself; and each user-id and XML-value entry. Each SEQUENCE class
 * decodes by matching its header, clearing its fields with Init, reading its components in a fixed
 * order inside a length-bounded context, and gathering any unrecognised trailing elements into
 * extElem1. Encoding runs the other way: extensions first, then components from last to first,
 * then the SEQUENCE header, and each Encode returns the number of bytes it added. Print writes an
 * indented, brace-delimited dump that skips null members.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// The three boolean flags and the entries list are required; errorDetails, tagged context [0], may
/// be absent, and extElem1 keeps unrecognised trailing elements so that Encode can write them back
/// out.
/// </summary>
public class AsnUserStatusManagerOnUserStatesArgument : Asn1Type {
/* CLASS TO REPRESENT ASN.1 TYPE 'AsnUserStatusManagerOnUserStatesArgument'
   FROM MODULE 'UC-Server-Access-Protocol-UserStatusManager' */


        public Asn1Boolean bFirstPage;
        
        public Asn1Boolean bLastPage;
        
        public Asn1Boolean bError;
        
        public _SeqOfAsnUserStatusManagerUserStateEntry entries;
        
        public AsnRequestError errorDetails;
        

        public Asn1OpenExt extElem1;


        /// <summary>
        /// Leaves all components null; the required ones must be filled before calling Encode,
        /// which does not null-check them.
        /// </summary>
        public AsnUserStatusManagerOnUserStatesArgument() {
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public AsnUserStatusManagerOnUserStatesArgument(Asn1Boolean bFirstPage_,Asn1Boolean bLastPage_,Asn1Boolean bError_,_SeqOfAsnUserStatusManagerUserStateEntry entries_,AsnRequestError errorDetails_) {
            bFirstPage = bFirstPage_;
            bLastPage = bLastPage_;
            bError = bError_;
            entries = entries_;
            errorDetails = errorDetails_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        /// <summary>
        /// Omits errorDetails and leaves it null, so Encode writes no [0] element.
        /// </summary>
        public AsnUserStatusManagerOnUserStatesArgument(Asn1Boolean bFirstPage_,Asn1Boolean bLastPage_,Asn1Boolean bError_,_SeqOfAsnUserStatusManagerUserStateEntry entries_) {
            bFirstPage = bFirstPage_;
            bLastPage = bLastPage_;
            bError = bError_;
            entries = entries_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }
        
        /// <summary>
        /// Wraps the plain booleans in Asn1Boolean; for example (true, false, false, list, null)
        /// builds a first page that is not the last page, reports no error, and encodes no error
        /// element.
        /// </summary>
        public AsnUserStatusManagerOnUserStatesArgument(bool bFirstPage_,bool bLastPage_,bool bError_,_SeqOfAsnUserStatusManagerUserStateEntry entries_,AsnRequestError errorDetails_) {
            bFirstPage = new Asn1Boolean(bFirstPage_);
            bLastPage = new Asn1Boolean(bLastPage_);
            bError = new Asn1Boolean(bError_);
            entries = entries_;
            errorDetails = errorDetails_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }
        
        public AsnUserStatusManagerOnUserStatesArgument(bool bFirstPage_,bool bLastPage_,bool bError_,_SeqOfAsnUserStatusManagerUserStateEntry entries_) {
            bFirstPage = new Asn1Boolean(bFirstPage_);
            bLastPage = new Asn1Boolean(bLastPage_);
            bError = new Asn1Boolean(bError_);
            entries = entries_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        /// <summary>
        /// Resets every component, including extElem1, so Decode on a reused instance cannot keep
        /// values from an earlier message.
        /// </summary>
        public void Init() {
            bFirstPage = null;
            bLastPage = null;
            bError = null;
            entries = null;
            errorDetails = null;
            extElem1 = null;
        }

        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
            // With explicit tagging the SEQUENCE tag is read here and its length is used;
            // otherwise the caller has already consumed the tag and passes the length in
            // implicitLength.
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            Init();

            // subCtx bounds the reads to totalLength, so Expired reports when this sequence's
            // contents are used up.
            Asn1BerDecodeContext subCtx = new Asn1BerDecodeContext(buffer, totalLength);

            /*
             * Decode the component bFirstPage
             */
            IntHolder c;
            // Tag triples are (class, form, number), and (0, 0, 1) is the universal primitive
            // BOOLEAN tag. The three flags share that tag, so only their position tells them
            // apart, and they must arrive in declared order. The single IntHolder c is reused for
            // every component and carries the length read with each tag.
            c = new IntHolder();
            if (subCtx.MatchElemTag(0, 0, 1, c, false)) {
                bFirstPage = new Asn1Boolean();
                bFirstPage.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode the component bLastPage
             */
            if (subCtx.MatchElemTag(0, 0, 1, c, false)) {
                bLastPage = new Asn1Boolean();
                bLastPage.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode the component bError
             */
            if (subCtx.MatchElemTag(0, 0, 1, c, false)) {
                bError = new Asn1Boolean();
                bError.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode the component entries
             */
            if (subCtx.MatchElemTag(0, 32, 16, c, false)) {
                // (0, 32, 16) is the universal constructed SEQUENCE tag. For the flags and this
                // list the last MatchElemTag argument is false and the component's Decode is told
                // to read its own tag; errorDetails below pairs true with false, and the two
                // pairings must stay matched.
                entries = new _SeqOfAsnUserStatusManagerUserStateEntry();
                entries.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode the component errorDetails
             */
            if (subCtx.MatchElemTag(128, 32, 0, c, true)) {
                // (128, 32, 0) is context-specific constructed [0]. The [0] tag takes the place of
                // the error's own tag, so its Decode reads contents only, using the length in
                // c.mValue. If the tag is absent, errorDetails stays null from Init.
                errorDetails = new AsnRequestError();
                errorDetails.Decode(buffer, false, c.mValue);
                
                // Match EOC if this constructed element uses indefinite length encoding
                if (c.mValue == Asn1Const.Indefinite) 
                    MatchTag (buffer, Asn1Tag.EOC);
            }
            /*
             * Decode any extensions

             */
            if (!subCtx.Expired()) {
                
                /* Check if there are extensions in the input buffer */
                Asn1Tag tag;
                // Anything left after the known components is treated as extension data. A
                // leftover BOOLEAN, SEQUENCE or [0] tag means a known component came out of order
                // or was repeated, so it is rejected instead of being swallowed as an extension.
                tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 1) || tag.Equals (0, 32, 16) || tag.Equals (128, 32, 0)) {
                    throw new Asn1SeqOrderException();
                }

                /* Decode any open extensions now */
                extElem1 = new Asn1OpenExt();
           
                // Every remaining element, whatever its tag, is appended to extElem1 until the
                // context is exhausted.
                while (!subCtx.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
                
            }
            else {
                extElem1 = null;
            }

            
            // Match EOC if this constructed element uses indefinite length encoding
            if (explicitTagging && totalLength == Asn1Const.Indefinite)
                MatchTag (buffer, Asn1Tag.EOC);
        }



        /// <summary>
        /// Components are written in reverse of their wire order, and each header is written after
        /// its contents, so the buffer is filled back to front. encodedLength totals everything
        /// this call added. For example, three 3-byte BOOLEANs and a 10-byte list give 19 content
        /// bytes, and the SEQUENCE header adds 2, returning 21.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int l;

            /*
             * Encode any extensions
             */
            if (extElem1 != null) {
                l = extElem1.Encode(buffer, false);
                encodedLength += l;

            }

            /*
             * Encode the component errorDetails
             */
            if (errorDetails != null) {
                // Encoded without its own tag, then wrapped in context [0] constructed with length
                // l, mirroring how Decode reads it. When Init or a four-argument constructor has
                // left it null, nothing is written.
                l = errorDetails.Encode(buffer, false);
                encodedLength += l;
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 0, l);
            }

            /*
             * Encode the component entries
             */
            l = entries.Encode(buffer, true);
            // entries, bError, bLastPage and bFirstPage are required and are encoded without a
            // null check, so each must be set before Encode.
            encodedLength += l;

            /*
             * Encode the component bError
             */
            l = bError.Encode(buffer, true);
            encodedLength += l;

            /*
             * Encode the component bLastPage
             */
            l = bLastPage.Encode(buffer, true);
            encodedLength += l;

            /*
             * Encode the component bFirstPage
             */
            l = bFirstPage.Encode(buffer, true);
            encodedLength += l;

            if (explicitTagging) {
                // The header length covers only the content bytes counted so far; the header's own
                // bytes are then added so the caller gets the full size.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each non-null member one level deeper,
        /// then the closing brace; absent members produce no line.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            
            if (bFirstPage != null) bFirstPage.Print (_out, "bFirstPage", _level + 1);

            if (bLastPage != null) bLastPage.Print (_out, "bLastPage", _level + 1);

            if (bError != null) bError.Print (_out, "bError", _level + 1);

            if (entries != null) entries.Print (_out, "entries", _level + 1);

            if (errorDetails != null) errorDetails.Print (_out, "errorDetails", _level + 1);



            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// Holds one required INTEGER result code plus any unrecognised trailing elements in extElem1.
    /// </summary>
    public class AsnUserStatusManagerSetUserStateResult : Asn1Type {
/* CLASS TO REPRESENT ASN.1 TYPE 'AsnUserStatusManagerSetUserStateResult'
   FROM MODULE 'UC-Server-Access-Protocol-UserStatusManager' */


        public Asn1Integer iResultCode;
        

        public Asn1OpenExt extElem1;


        public AsnUserStatusManagerSetUserStateResult() {
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public AsnUserStatusManagerSetUserStateResult(Asn1Integer iResultCode_) {
            iResultCode = iResultCode_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        /// <summary>
        /// Wraps a long in Asn1Integer; for example 0 encodes as tag 2, length 1 and one content
        /// byte.
        /// </summary>
        public AsnUserStatusManagerSetUserStateResult(long iResultCode_) {
            iResultCode = new Asn1Integer(iResultCode_);
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }


        public void Init() {
            iResultCode = null;
            extElem1 = null;
        }

        
        /// <summary>
        /// Follows the same decode steps as the notification argument, but with a single required
        /// component.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            Init();

            Asn1BerDecodeContext subCtx = new Asn1BerDecodeContext(buffer, totalLength);

            /*
             * Decode the component iResultCode
             */
            IntHolder c;
            c = new IntHolder();
            // (0, 0, 2) is the universal INTEGER tag; if the first element carries any other tag,
            // the message is rejected as missing its result code.
            if (subCtx.MatchElemTag(0, 0, 2, c, false)) {
                iResultCode = new Asn1Integer();
                iResultCode.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode any extensions

             */
            if (!subCtx.Expired()) {
                
                /* Check if there are extensions in the input buffer */
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A second INTEGER after the result code is an ordering error, not an extension.
                if (tag.Equals(0, 0, 2)) {
                    throw new Asn1SeqOrderException();
                }

                /* Decode any open extensions now */
                extElem1 = new Asn1OpenExt();
           
                while (!subCtx.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
                
            }
            else {
                extElem1 = null;
            }

            
            // Match EOC if this constructed element uses indefinite length encoding
            if (explicitTagging && totalLength == Asn1Const.Indefinite)
                MatchTag (buffer, Asn1Tag.EOC);
        }



        /// <summary>
        /// Extensions are written first so they end up after iResultCode on the wire; iResultCode
        /// must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int l;

            /*
             * Encode any extensions
             */
            if (extElem1 != null) {
                l = extElem1.Encode(buffer, false);
                encodedLength += l;

            }

            /*
             * Encode the component iResultCode
             */
            l = iResultCode.Encode(buffer, true);
            encodedLength += l;

            if (explicitTagging) {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            
            if (iResultCode != null) iResultCode.Print (_out, "iResultCode", _level + 1);



            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    /// <summary>
    /// A request carrying one required entry list; unlike the notification argument, it uses
    /// AsnUserStatusManagerUserStateEntries for that list.
    /// </summary>
    public class AsnUserStatusManagerSetUserStatesArgument : Asn1Type {

        public AsnUserStatusManagerUserStateEntries entries;
        

        public Asn1OpenExt extElem1;


        public AsnUserStatusManagerSetUserStatesArgument() {
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public AsnUserStatusManagerSetUserStatesArgument(AsnUserStatusManagerUserStateEntries entries_) {
            entries = entries_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public void Init() {
            entries = null;
            extElem1 = null;
        }

        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            Init();

            Asn1BerDecodeContext subCtx = new Asn1BerDecodeContext(buffer, totalLength);

            /*
             * Decode the component entries
             */
            IntHolder c;
            c = new IntHolder();
            // The list must arrive with the SEQUENCE tag (0, 32, 16); a second SEQUENCE left over
            // afterwards is rejected below as out of order.
            if (subCtx.MatchElemTag(0, 32, 16, c, false)) {
                entries = new AsnUserStatusManagerUserStateEntries();
                entries.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode any extensions

             */
            if (!subCtx.Expired()) {
                
                /* Check if there are extensions in the input buffer */
                Asn1Tag tag;
                tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }

                /* Decode any open extensions now */
                extElem1 = new Asn1OpenExt();
           
                while (!subCtx.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
                
            }
            else {
                extElem1 = null;
            }

            
            // Match EOC if this constructed element uses indefinite length encoding
            if (explicitTagging && totalLength == Asn1Const.Indefinite)
                MatchTag (buffer, Asn1Tag.EOC);
        }



        /// <summary>
        /// entries must be non-null; extElem1 is written first so that it follows the list on the
        /// wire.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int l;

            /*
             * Encode any extensions
             */
            if (extElem1 != null) {
                l = extElem1.Encode(buffer, false);
                encodedLength += l;

            }

            /*
             * Encode the component entries
             */
            l = entries.Encode(buffer, true);
            encodedLength += l;

            if (explicitTagging) {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            
            if (entries != null) entries.Print (_out, "entries", _level + 1);



            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
    
    
    /// <summary>
    /// A SEQUENCE OF user-state entries held as a plain array. The parameterless constructor leaves
    /// it null, and the numRecords constructor sizes it but fills it with nulls.
    /// </summary>
    public class AsnUserStatusManagerUserStateEntries : Asn1Type {

        public AsnUserStatusManagerUserStateEntry[] elements;
        
        public AsnUserStatusManagerUserStateEntries() {
            elements = null;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public AsnUserStatusManagerUserStateEntries(int numRecords) {
            // Slots start null; every slot must be assigned before Encode or Print, which call
            // each element without a null check.
            elements = new AsnUserStatusManagerUserStateEntry[numRecords];
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public AsnUserStatusManagerUserStateEntries(AsnUserStatusManagerUserStateEntry[] elements_) {
            elements = elements_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }
        
        /// <summary>
        /// There is no Init call here, because elements is replaced wholesale once the loop ends.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
            Asn1BerDecodeContext subCtx = new Asn1BerDecodeContext(buffer, totalLength);
            AsnUserStatusManagerUserStateEntry o;
            int i = 0;
            
            // Decodes entries until the context runs out, so an empty list yields a zero-length
            // array rather than null.
            while (!subCtx.Expired()) {
                o = new AsnUserStatusManagerUserStateEntry();
				// i stays 0 throughout; with explicitTagging true the entry reads its own SEQUENCE
				// tag and length and does not use the implicit length argument.
				o.Decode(buffer, true, i);

                arrayList.Add(o);
            }

            elements = new AsnUserStatusManagerUserStateEntry[arrayList.Count];
            // The ArrayList gathers an unknown count; the array is then sized to its final count
            // and filled from it.
            Asn1Util.ToArray(arrayList, elements);
            
            // Match EOC if this constructed element uses indefinite length encoding
            if (explicitTagging && totalLength == Asn1Const.Indefinite)
                MatchTag (buffer, Asn1Tag.EOC);
        }



        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int l;

            // Walks from last to first because the buffer is filled back to front, which leaves
            // the elements in array order on the wire. With three entries, elements[2] is written
            // first and elements[0] ends up leading.
            for (int i = elements.Length - 1; i >= 0; i--) {
                l = elements[i].Encode(buffer, true);
                encodedLength += l;
            }

            if (explicitTagging) {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }
        
        /// <summary>
        /// Prints no braces of its own: each element prints at the same level under a name such as
        /// entries[0] or entries[1], and a null array prints nothing.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            if (elements != null) {
                for (int i = 0; i < elements.Length; i++) {
                    System.String _printVarName;
                    _printVarName = _varName + "[" + i.ToString() + "]";
                    elements[i].Print(_out, _printVarName, _level);
                }
            }
        }
    }

    
    /// <summary>
    /// One user's state: a required user id followed by a required XML value, both UTF8String.
    /// </summary>
    public class AsnUserStatusManagerUserStateEntry : Asn1Type {
/* CLASS TO REPRESENT ASN.1 TYPE 'AsnUserStatusManagerUserStateEntry'
   FROM MODULE 'UC-Server-Access-Protocol-UserStatusManager' */


        public Asn1UTF8String u8sUserId;
        
        public Asn1UTF8String u8sXmlValue;
        

        public Asn1OpenExt extElem1;


        public AsnUserStatusManagerUserStateEntry() {
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public AsnUserStatusManagerUserStateEntry(Asn1UTF8String u8sUserId_,Asn1UTF8String u8sXmlValue_) {
            u8sUserId = u8sUserId_;
            u8sXmlValue = u8sXmlValue_;
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }
        
        public AsnUserStatusManagerUserStateEntry(string u8sUserId_,string u8sXmlValue_) {
            u8sUserId = new Asn1UTF8String(u8sUserId_);
            u8sXmlValue = new Asn1UTF8String(u8sXmlValue_);
            SetKey(_UC_Server_Access_Protocol_UserStatusManagerValues._rtkey);
        }

        public void Init() {
            u8sUserId = null;
            u8sXmlValue = null;
            extElem1 = null;
        }

        
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            Init();

            Asn1BerDecodeContext subCtx = new Asn1BerDecodeContext(buffer, totalLength);

            /*
             * Decode the component u8sUserId
             */
            IntHolder c;
            c = new IntHolder();
            // (0, 0, 12) is the universal UTF8String tag. Both strings share it, so only their
            // position tells the user id from the XML value.
            if (subCtx.MatchElemTag(0, 0, 12, c, false)) {
                u8sUserId = new Asn1UTF8String();
                u8sUserId.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode the component u8sXmlValue
             */
            if (subCtx.MatchElemTag(0, 0, 12, c, false)) {
                u8sXmlValue = new Asn1UTF8String();
                u8sXmlValue.Decode(buffer, true, c.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /*
             * Decode any extensions

             */
            if (!subCtx.Expired()) {
                
                /* Check if there are extensions in the input buffer */
                Asn1Tag tag;
                tag = buffer.PeekTag();
                // A third UTF8String left over is an ordering error.
                if (tag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }

                /* Decode any open extensions now */
                extElem1 = new Asn1OpenExt();
           
                while (!subCtx.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
                
            }
            else {
                extElem1 = null;
            }

            
            // Match EOC if this constructed element uses indefinite length encoding
            if (explicitTagging && totalLength == Asn1Const.Indefinite)
                MatchTag (buffer, Asn1Tag.EOC);
        }



        /// <summary>
        /// u8sXmlValue is encoded before u8sUserId so that the user id comes first on the wire;
        /// both must be non-null.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int l;

            /*
             * Encode any extensions
             */
            if (extElem1 != null) {
                l = extElem1.Encode(buffer, false);
                encodedLength += l;

            }

            /*
             * Encode the component u8sXmlValue
             */
            l = u8sXmlValue.Encode(buffer, true);
            encodedLength += l;

            /*
             * Encode the component u8sUserId
             */
            l = u8sUserId.Encode(buffer, true);
            encodedLength += l;

            if (explicitTagging) {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            
            if (u8sUserId != null) u8sUserId.Print (_out, "u8sUserId", _level + 1);

            if (u8sXmlValue != null) u8sXmlValue.Print (_out, "u8sXmlValue", _level + 1);



            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }

    /// <summary>
    /// An enumeration with two named values, 0 and 1, registered under a different module key from
    /// the status classes.
    /// </summary>
    public class AsnUserTokenType : Asn1Enumerated {
/* CLASS TO REPRESENT ASN.1 TYPE 'AsnUserTokenType' FROM MODULE 'UC-Server-Access-Protocol-Auth' */

	public const int eUserTokenExternal = 0;

	public const int eUserTokenLogin = 1;

	public AsnUserTokenType() {
	    SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}
	
	public AsnUserTokenType(int value_) : base(value_) {
	    SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}
	
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
	    base.Decode(buffer, explicitTagging, implicitLength);
	}
	
	/// <summary>
	/// Encodes only the contents, then adds the header from _TAG with the content length when
	/// explicitTagging is set; with it false, the caller supplies the tag.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    int reverseLength = base.Encode(buffer, false);
	
	    if (explicitTagging) {
	        reverseLength += buffer.EncodeTagAndLength(_TAG, reverseLength);
	    }
	
	    return reverseLength;
	}
	
	/// <summary>
	/// Any value other than 0 or 1, such as 2, prints as UNDEFINED; ToString does not reject it.
	/// </summary>
	public override System.String ToString () {
	    switch (mValue) {
	        case eUserTokenExternal:
    	        return ("eUserTokenExternal");
	        case eUserTokenLogin:
    	        return ("eUserTokenLogin");
	        default:
	            return ("UNDEFINED");
	    }
	}
	
	/// <summary>
	/// Prints one line such as "tokenType = eUserTokenLogin" at the given indent, with no braces.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
	    Indent(_out, _level);
	    _out.WriteLine(_varName + " = " + this.ToString());
	}
}
    
}
