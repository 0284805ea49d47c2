/*
 * Carries two optional context-tagged strings, at [0] and [1], and a required UTF8StringList with
 * its own SEQUENCE tag, and converts them to and from BER. Decode clears all fields, reads [0] and
 * [1] when present, and then insists on the list, throwing if it is absent. Any remaining
 * components are collected into extElem1. Encode writes the components in reverse, as the
 * back-filled buffer requires, and Print lists the non-null ones.
 */
namespace BradaZa
{
    using System;
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnIceServer : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Tag [0]; optional, and null when absent.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String username;
        
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String credential;
        
        /// <summary>
        /// Required component, carried under its universal SEQUENCE tag rather than a context tag.
        /// Encode uses it without a null check, so it must be set before encoding.
        /// </summary>
        public UTF8StringList urls;

        // Extension elements
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		

        // Constructors.
        public AsnIceServer()
        {
            // Leaves urls null, so urls must be assigned before Encode is called.
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }


        public AsnIceServer(Com.Garlabex.Asn1.Runtime.Asn1UTF8String username_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String credential_, UTF8StringList urls_)
        {
            this.username = username_;
            this.credential = credential_;
            this.urls = urls_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }


        /// <summary>
        /// Builds an instance with only the required list. Both optional strings stay null and are
        /// left out of the encoding.
        /// </summary>
        public AsnIceServer(UTF8StringList urls_)
        {
            this.urls = urls_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }


        /// <summary>
        /// Wraps both strings in new runtime objects, so both optional components become present.
        /// </summary>
        public AsnIceServer(string username_, string credential_, UTF8StringList urls_)
        {
            this.username = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(username_);
            this.credential = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(credential_);
            this.urls = urls_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first so that fields from an earlier decode do not survive when a
        /// component is absent.
        /// </summary>
        public void Init()
        {
            username = null;
            credential = null;
            urls = null;
            extElem1 = null;
        }
		
        // Methods
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            // Explicit tagging matches the SEQUENCE header here; otherwise the caller's implicit
            // length is used. A value of -9999 means indefinite length, which is closed at the end
            // of the method.
            int totalLength = 
                (explicitTagging) ? 
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext listContext = 
                new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

            /* decode element 0 of sequence */
            {
                bool isTagPresent0_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    0, lenHolder, true);
                if (isTagPresent0_0)
                {
                    username = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    username.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 1 of sequence */
            {
                bool isTagPresent1_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 
                    1, lenHolder, true);
                if (isTagPresent1_0)
                {
                    credential = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    credential.Decode(buffer, false, lenHolder.mValue);
                }
            }

            /* decode element 16 of sequence */
            {
                // Matched by the universal SEQUENCE tag (number 16) instead of a context tag. The
                // list is then decoded with explicit tagging on, because that header belongs to
                // the list's own encoding.
                bool isTagPresent16_0 = listContext.MatchElemTag(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.UNIVERSAL), 
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 
                    16, lenHolder, false);
                // If the tag is missing, decoding fails with Asn1MissingRequiredException instead
                // of leaving urls null.
                if (isTagPresent16_0)
                {
                    urls = new UTF8StringList();
                    urls.Decode(buffer, true, lenHolder.mValue);
                }// end if component has default encoding
                else
                { throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer); }
            }

            /* check for extension additions */
            if (!listContext.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
                // A second [0], [1] or SEQUENCE after the list means a root element was repeated
                // or misplaced, so it is rejected instead of being read as an extension.
                if ( // make sure we don't see first element of sequence
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 0) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 1) || 
                    tag.Equals((Com.Garlabex.Asn1.Runtime.Asn1Type.UNIVERSAL), (Com.Garlabex.Asn1.Runtime.Asn1Type.CONSTRUCTED), 16))
                { throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException(); }
                // Collects all remaining components, unparsed, until the context is used up.
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!listContext.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { extElem1 = null; }

            if (explicitTagging && totalLength == -9999)
            {
                // decode the eoc bytes if this is an indefinite length encoding
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }// end explicit tagging check
		
        } // end Decode(Asn1BerDecodeBuffer

        /// <summary>
        /// Writes the extensions, then urls, then [1] and [0], which is the reverse of wire order,
        /// and returns the total byte count.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0; // total encoded length of this type
            int length;             // length of currently encoded component

            // encode extension elements go here
            if (extElem1 != null)
            {
                length = extElem1.Encode(buffer, false);
                totalLength += length;
            }

            // Explicit tagging lets the list emit its own SEQUENCE header, so no extra tag is
            // added around it here.
            length = urls.Encode(buffer, true);
            totalLength += length;

            if (credential != null)
            {
                length = credential.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 1, length);
            }

            if (username != null)
            {
                length = username.Encode(buffer, false);
                totalLength += length;
                totalLength += buffer.EncodeTagAndLength(
                    (Com.Garlabex.Asn1.Runtime.Asn1Type.CONTEXT_SPECIFIC), (Com.Garlabex.Asn1.Runtime.Asn1Type.PRIMITIVE), 0, length);
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }
		
        /// <summary>
        /// Prints each non-null component one level deeper than the brace lines that enclose it.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            if (username != null)
            {
                username.Print(_out, "username", _level + 1);
            }

            if (credential != null)
            {
                credential.Print(_out, "credential", _level + 1);
            }

            if (urls != null)
            {
                urls.Print(_out, "urls", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
