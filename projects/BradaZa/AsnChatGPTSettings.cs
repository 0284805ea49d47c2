/*
 * Holds one settings record as an ASN.1 BER SEQUENCE of twelve named components plus any unknown
 * trailing extension components, and converts it to and from bytes. Decode reads the components in
 * one fixed order and checks each tag. Every component except u8sAdvancedSettings must be present,
 * and whatever follows the known components is kept in extElem1. Encode writes the same components
 * last to first, adding up their lengths so that the SEQUENCE header can be sized at the end.
 * Print writes a nested text dump that hides the password and API key values.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using System.Net.Sockets;
using System.Runtime.InteropServices;


namespace BradaZa
{
    /// <summary>
    /// Public fields hold the components; a null field means the component is absent. In Decode,
    /// only u8sAdvancedSettings (context tag [0]) and extElem1 may end up null. Encode needs every
    /// other field set.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGPTSettings : Com.Garlabex.Asn1.Runtime.Asn1Type
    {

        /* Sequence components */

        /// <summary>
        /// Element definition for component 'bEnabled'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer bEnabled;

        /// <summary>
        /// Element definition for component 'u8sServer'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServer;

        /// <summary>
        /// Element definition for component 'iServerPort'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iServerPort;

        /// <summary>
        /// Element definition for component 'u8sUserName'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName;

        /// <summary>
        /// Element definition for component 'u8sPassword'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPassword;

        /// <summary>
        /// Element definition for component 'u8sAPIKey'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAPIKey;

        /// <summary>
        /// Element definition for component 'u8sResourceURI'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sResourceURI;

        /// <summary>
        /// Element definition for component 'u8sDeploymentOrModel'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDeploymentOrModel;

        /// <summary>
        /// Element definition for component 'u8sDeploymentOrModelDalle'
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDeploymentOrModelDalle;

        /// <summary>
        /// Element definition for component 'u8sKeywords'
        /// </summary>
        public UTF8StringList u8sKeywords;

        /// <summary>
        /// Element definition for component 'u8sKeywordsDalle'
        /// </summary>
        public UTF8StringList u8sKeywordsDalle;

        /// <summary>
        /// Element definition for component 'u8sAdvancedSettings'
        /// </summary>
        public AsnStringPairList u8sAdvancedSettings;

        /// <summary>
        /// Element definition for component 'extElem1'
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Object constructor.
        /// </summary>

        public AsnChatGPTSettings()
        {
            // Every constructor calls SetKey with this same runtime key value, so any new
            // constructor should do the same.
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }

        /// <summary>
        /// Stores the given runtime objects as references, not copies, so later changes to those
        /// objects show up in what this instance encodes.
        /// </summary>
        public AsnChatGPTSettings(Com.Garlabex.Asn1.Runtime.Asn1Integer bEnabled_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServer_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerPort_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPassword_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAPIKey_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sResourceURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDeploymentOrModel_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_, AsnStringPairList u8sAdvancedSettings_)
        {
            bEnabled = bEnabled_;
            u8sServer = u8sServer_;
            iServerPort = iServerPort_;
            u8sUserName = u8sUserName_;
            u8sPassword = u8sPassword_;
            u8sAPIKey = u8sAPIKey_;
            u8sResourceURI = u8sResourceURI_;
            u8sDeploymentOrModel = u8sDeploymentOrModel_;
            u8sDeploymentOrModelDalle = u8sDeploymentOrModelDalle_;
            u8sKeywords = u8sKeywords_;
            u8sKeywordsDalle = u8sKeywordsDalle_;
            u8sAdvancedSettings = u8sAdvancedSettings_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }

        /// <summary>
        /// Same as the previous overload but without u8sAdvancedSettings. That field stays null, so
        /// Encode leaves out the optional [0] element.
        /// </summary>
        public AsnChatGPTSettings(Com.Garlabex.Asn1.Runtime.Asn1Integer bEnabled_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sServer_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerPort_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUserName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPassword_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAPIKey_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sResourceURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDeploymentOrModel_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_)
        {
            bEnabled = bEnabled_;
            u8sServer = u8sServer_;
            iServerPort = iServerPort_;
            u8sUserName = u8sUserName_;
            u8sPassword = u8sPassword_;
            u8sAPIKey = u8sAPIKey_;
            u8sResourceURI = u8sResourceURI_;
            u8sDeploymentOrModel = u8sDeploymentOrModel_;
            u8sDeploymentOrModelDalle = u8sDeploymentOrModelDalle_;
            u8sKeywords = u8sKeywords_;
            u8sKeywordsDalle = u8sKeywordsDalle_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain long and string in a new Asn1Integer or Asn1UTF8String. The two keyword
        /// lists and the pair list are stored as the references passed in.
        /// </summary>
        public AsnChatGPTSettings(long bEnabled_, System.String u8sServer_, long iServerPort_, System.String u8sUserName_, System.String u8sPassword_, System.String u8sAPIKey_, System.String u8sResourceURI_, System.String u8sDeploymentOrModel_, System.String u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_, AsnStringPairList u8sAdvancedSettings_)
        {
            bEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer(bEnabled_);
            u8sServer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sServer_);
            iServerPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerPort_);
            u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUserName_);
            u8sPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPassword_);
            u8sAPIKey = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAPIKey_);
            u8sResourceURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sResourceURI_);
            u8sDeploymentOrModel = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDeploymentOrModel_);
            u8sDeploymentOrModelDalle = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDeploymentOrModelDalle_);
            u8sKeywords = u8sKeywords_;
            u8sKeywordsDalle = u8sKeywordsDalle_;
            u8sAdvancedSettings = u8sAdvancedSettings_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }

        /// <summary>
        /// Plain-value overload without u8sAdvancedSettings; that field and extElem1 stay null.
        /// </summary>
        public AsnChatGPTSettings(long bEnabled_, System.String u8sServer_, long iServerPort_, System.String u8sUserName_, System.String u8sPassword_, System.String u8sAPIKey_, System.String u8sResourceURI_, System.String u8sDeploymentOrModel_, System.String u8sDeploymentOrModelDalle_, UTF8StringList u8sKeywords_, UTF8StringList u8sKeywordsDalle_)
        {
            bEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer(bEnabled_);
            u8sServer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sServer_);
            iServerPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerPort_);
            u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUserName_);
            u8sPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPassword_);
            u8sAPIKey = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAPIKey_);
            u8sResourceURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sResourceURI_);
            u8sDeploymentOrModel = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDeploymentOrModel_);
            u8sDeploymentOrModelDalle = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDeploymentOrModelDalle_);
            u8sKeywords = u8sKeywords_;
            u8sKeywordsDalle = u8sKeywordsDalle_;
            SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
        }


        /// <summary>
        /// Initialization method.
        /// </summary>
        public void Init()
        {
            // Clears all thirteen fields. Decode relies on this so that an optional component
            // missing from the new input does not keep its value from an earlier decode on the
            // same instance.
            bEnabled = null;
            u8sServer = null;
            iServerPort = null;
            u8sUserName = null;
            u8sPassword = null;
            u8sAPIKey = null;
            u8sResourceURI = null;
            u8sDeploymentOrModel = null;
            u8sDeploymentOrModelDalle = null;
            u8sKeywords = null;
            u8sKeywordsDalle = null;
            u8sAdvancedSettings = null;
            extElem1 = null;
        }


        /// <summary>
        /// Decoding method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
        /// </summary>

        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            /* Match type's tag and length */
            if (explicitTagging)
            {
                // With explicit tagging, the SEQUENCE tag is read here and its length replaces
                // implicitLength. Otherwise the caller has already read an outer tag and passes
                // its length in.
                implicitLength = MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE);
            }


            /* Initialize component variables */
            Init();


            /* Decode component data */
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength);
            // Reused for every component: after a tag match it holds the length that is passed to
            // that component's Decode.
            Com.Garlabex.Asn1.Runtime.IntHolder holder_tag = new Com.Garlabex.Asn1.Runtime.IntHolder();

            /* decode element 'bEnabled' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, holder_tag, false) == true)
            {
                // In this branch the last MatchElemTag argument is false and Decode is called with
                // explicitTagging true, so the integer reads its own universal INTEGER tag (2).
                bEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                bEnabled.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                // A missing required component stops decoding at once. Fields decoded before it
                // stay set, and fields after it stay null.
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sServer' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sServer = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sServer.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                // Order alone tells components with the same tag apart. For example, if u8sServer
                // is missing, the next tag is iServerPort's INTEGER (2), which fails this
                // UTF8String (12) check and throws.
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'iServerPort' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, holder_tag, false) == true)
            {
                iServerPort = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                // Shares tag 2 with bEnabled, so only its position makes it iServerPort. Swapping
                // the two in the input would decode without error but swap their values.
                iServerPort.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sUserName' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sUserName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                // From u8sServer through u8sDeploymentOrModelDalle, seven UTF8String components in
                // a row have the same tag 12. Changing their order here would silently swap values
                // unless Encode is changed to match.
                u8sUserName.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sPassword' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sPassword = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                // Decoded like any other string; only Print treats this value differently.
                u8sPassword.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sAPIKey' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sAPIKey = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAPIKey.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sResourceURI' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sResourceURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sResourceURI.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sDeploymentOrModel' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sDeploymentOrModel = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sDeploymentOrModel.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sDeploymentOrModelDalle' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, holder_tag, false) == true)
            {
                u8sDeploymentOrModelDalle = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sDeploymentOrModelDalle.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sKeywords' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, holder_tag, false) == true)
            {
                u8sKeywords = new UTF8StringList();
                // Both keyword lists use the universal constructed tag 16, so the first such
                // element becomes u8sKeywords and the second becomes u8sKeywordsDalle.
                u8sKeywords.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sKeywordsDalle' */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, holder_tag, false) == true)
            {
                u8sKeywordsDalle = new UTF8StringList();
                u8sKeywordsDalle.Decode(buffer, true, holder_tag.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }

            /* decode element 'u8sAdvancedSettings' */
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 0, holder_tag, true) == true)
            {
                // Optional: there is no else branch, so when [0] is absent the field keeps the
                // null set by Init. Here the match argument is true and Decode gets
                // explicitTagging false, the reverse of the universal components, so the list
                // decodes its contents under the [0] length.
                u8sAdvancedSettings = new AsnStringPairList();
                u8sAdvancedSettings.Decode(buffer, false, holder_tag.mValue);
                // An indefinite-length [0] ends with an end-of-contents marker. The list was
                // decoded without explicit tagging, so it does not read that marker itself, and
                // the marker is read here.
                if (holder_tag.mValue == Asn1Status.INDEFLEN)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            /* decode default extension elements */
            if (!context.Expired())
            {
                // Bytes remain after the last known component. If the next tag is one that a known
                // component uses (2, 12, constructed 16 or [0]), the input has a repeated or
                // misplaced component, so decoding fails instead of treating it as an extension.
                Com.Garlabex.Asn1.Runtime.Asn1Tag default_tag = buffer.PeekTag();
                if (default_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) == true || default_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) == true || default_tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16) == true || default_tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 0) == true)
                    throw new Asn1SeqOrderException();
                // Every remaining component up to the end of the sequence is collected unparsed
                // into one Asn1OpenExt, so that Encode can write it back out after the known
                // components.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;

            /* Match end-of-contents marker for indefinite length type */
            if ((explicitTagging) && (implicitLength == Asn1Status.INDEFLEN))
            {
                // With explicit tagging and an indefinite SEQUENCE length, the closing
                // end-of-contents marker belongs to this type and has to be read so that the
                // buffer is left just after it.
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encoding method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
        /// </summary>

        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {

            /* Encode component data (in reverse order) */

            int totalEncodedLength = 0;

            /* encode default extension elements */
            if (extElem1 != null)
            {
                // Written first because components are written last to first. This puts the
                // extension bytes at the end of the output, the same place Decode collects them
                // from.
                int extElem1Length = extElem1.Encode(buffer, false);
                totalEncodedLength += extElem1Length;
            }

            /* encode element 'u8sAdvancedSettings' */
            if (u8sAdvancedSettings != null)
            {
                // The list writes only its contents. The [0] constructed header is added next and
                // sized from those contents. For example, 20 bytes of contents get the two-byte
                // header A0 14, which adds 22 to the total.
                int encodedLength = u8sAdvancedSettings.Encode(buffer, false);
                totalEncodedLength += encodedLength;
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 0, encodedLength);
            }

            /* encode element 'u8sKeywordsDalle' */
            int anyEncodedLength = u8sKeywordsDalle.Encode(buffer, true);
            // Required components are not null-checked. After the default constructor or Init,
            // each of these fields must be set before Encode, or this call throws a
            // NullReferenceException.
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sKeywords' */
            anyEncodedLength = u8sKeywords.Encode(buffer, true);
            // The two keyword lists are written u8sKeywordsDalle first, so in the output
            // u8sKeywords comes before it, which is the order Decode expects for their shared tag.
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sDeploymentOrModelDalle' */
            anyEncodedLength = u8sDeploymentOrModelDalle.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sDeploymentOrModel' */
            anyEncodedLength = u8sDeploymentOrModel.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sResourceURI' */
            anyEncodedLength = u8sResourceURI.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sAPIKey' */
            anyEncodedLength = u8sAPIKey.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sPassword' */
            anyEncodedLength = u8sPassword.Encode(buffer, true);
            // The password and API key are encoded as plain UTF8String values like the other
            // strings.
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sUserName' */
            anyEncodedLength = u8sUserName.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'iServerPort' */
            anyEncodedLength = iServerPort.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'u8sServer' */
            anyEncodedLength = u8sServer.Encode(buffer, true);
            totalEncodedLength += anyEncodedLength;

            /* encode element 'bEnabled' */
            anyEncodedLength = bEnabled.Encode(buffer, true);
            // Written last, so it is the first component in the output, matching the first check
            // in Decode.
            totalEncodedLength += anyEncodedLength;

            /* Add tag and length if constructing explictly tagged type */
            if (explicitTagging)
            {
                // The header length counts the components only. For example, 150 bytes of
                // components need the long-form length 81 96 after tag 30, so the method returns
                // 153.
                totalEncodedLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            // The returned count includes the SEQUENCE header only when explicitTagging is true.
            // Without it, the caller must add its own tag and length around these bytes.
            return totalEncodedLength;
        } /* Encode */

        /// <summary>
        /// Print method for the Com.Garlabex.Asn1.Runtime.Asn1Class instance.
        /// </summary>

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            // The name and opening brace go at the given level and each component one level
            // deeper. Null components are skipped, so an absent optional component leaves no line.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            /* print component variables */

            if (bEnabled != null)
            {
                bEnabled.Print(_out, "bEnabled", _level + 1);
            }

            if (u8sServer != null)
            {
                u8sServer.Print(_out, "u8sServer", _level + 1);
            }

            if (iServerPort != null)
            {
                iServerPort.Print(_out, "iServerPort", _level + 1);
            }

            if (u8sUserName != null)
            {
                u8sUserName.Print(_out, "u8sUserName", _level + 1);
            }

            if (u8sPassword != null)
            {
                // The password and API key are shown only as present, with a fixed mask, so their
                // values never reach the text output; every other component prints its actual
                // value.
                Indent(_out, _level + 1);
                _out.WriteLine("u8sPassword = ***");
            }

            if (u8sAPIKey != null)
            {
                Indent(_out, _level + 1);
                _out.WriteLine("u8sAPIKey = ***");
            }

            if (u8sResourceURI != null)
            {
                u8sResourceURI.Print(_out, "u8sResourceURI", _level + 1);
            }

            if (u8sDeploymentOrModel != null)
            {
                u8sDeploymentOrModel.Print(_out, "u8sDeploymentOrModel", _level + 1);
            }

            if (u8sDeploymentOrModelDalle != null)
            {
                u8sDeploymentOrModelDalle.Print(_out, "u8sDeploymentOrModelDalle", _level + 1);
            }

            if (u8sKeywords != null)
            {
                u8sKeywords.Print(_out, "u8sKeywords", _level + 1);
            }

            if (u8sKeywordsDalle != null)
            {
                u8sKeywordsDalle.Print(_out, "u8sKeywordsDalle", _level + 1);
            }

            if (u8sAdvancedSettings != null)
            {
                u8sAdvancedSettings.Print(_out, "u8sAdvancedSettings", _level + 1);
            }

            // Unknown extension components, if any were decoded or set, are printed last, matching
            // their place in the encoding.
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            // The closing brace goes back at the caller's level, so nested records line up with
            // their opening line.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* AsnChatGPTSettings */

}
