/*
 * Holds one computer profile record and converts it to and from BER: ten required components, then
 * an optional context-tagged [0] parameter block, then any unknown trailing extension elements.
 * Decode first clears every field with Init. It then reads the components in a fixed order
 * (INTEGER, six UTF8Strings, SEQUENCE, INTEGER, SEQUENCE, optional [0]) and rejects a missing
 * required one. Encode writes the same components in reverse and returns the byte count it added,
 * and Print dumps the non-null fields as an indented tree. Every constructor passes the same
 * shared runtime key to SetKey.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnComputerProfile : Asn1Type
    {
        /// <summary>
        /// Public fields hold the components; Print treats a null field as absent, and Encode does
        /// so only for optionalParams and extElem1.
        /// </summary>
        public Asn1Integer iEnabled;
        public Asn1UTF8String u8sDNPath;
        public Asn1UTF8String u8sComputerLogin;
        public Asn1UTF8String u8sComputerPassword;
        public Asn1UTF8String u8sobjectGUID;
        public Asn1UTF8String u8sPhoneNumber;
        public Asn1UTF8String u8sPhoneSecondary;
        public AsnUserMonitorLineList userMonitorLineList;
        public Asn1Integer iMonitorLineRights;
        public AsnUserPropertyBag asnUserPropertyBag;
        /// <summary>
        /// Optional [0] component; null means it is left out of the encoding.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Keeps any trailing elements whose tags are not known here so they can be encoded again;
        /// only Decode sets it.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null until Decode or the caller fills them.
        /// </summary>
        public AsnComputerProfile() 
        {
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        public AsnComputerProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sComputerLogin_, Asn1UTF8String u8sComputerPassword_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_) 
        {
            iEnabled = iEnabled_;
            u8sDNPath = u8sDNPath_;
            u8sComputerLogin = u8sComputerLogin_;
            u8sComputerPassword = u8sComputerPassword_;
            u8sobjectGUID = u8sobjectGUID_;
            u8sPhoneNumber = u8sPhoneNumber_;
            u8sPhoneSecondary = u8sPhoneSecondary_;
            this.userMonitorLineList = userMonitorLineList_;
            iMonitorLineRights = iMonitorLineRights_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Same as the previous constructor but leaves optionalParams null, so Encode omits the [0]
        /// block.
        /// </summary>
        public AsnComputerProfile(Asn1Integer iEnabled_, Asn1UTF8String u8sDNPath_, Asn1UTF8String u8sComputerLogin_, Asn1UTF8String u8sComputerPassword_, Asn1UTF8String u8sobjectGUID_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, Asn1Integer iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_) 
        {
            iEnabled = iEnabled_;
            u8sDNPath = u8sDNPath_;
            u8sComputerLogin = u8sComputerLogin_;
            u8sComputerPassword = u8sComputerPassword_;
            u8sobjectGUID = u8sobjectGUID_;
            u8sPhoneNumber = u8sPhoneNumber_;
            u8sPhoneSecondary = u8sPhoneSecondary_;
            this.userMonitorLineList = userMonitorLineList_;
            iMonitorLineRights = iMonitorLineRights_;
            this.asnUserPropertyBag = asnUserPropertyBag_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain long and string values in new Asn1Integer and Asn1UTF8String objects;
        /// the list, property bag and optional block are stored as given.
        /// </summary>
        public AsnComputerProfile(long iEnabled_, string u8sDNPath_, string u8sComputerLogin_, string u8sComputerPassword_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_, AsnOptionalParameters optionalParams_) 
        {
            iEnabled = new Asn1Integer(iEnabled_);
            u8sDNPath = new Asn1UTF8String(u8sDNPath_);
            u8sComputerLogin = new Asn1UTF8String(u8sComputerLogin_);
            u8sComputerPassword = new Asn1UTF8String(u8sComputerPassword_);
            u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
            u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
            this.userMonitorLineList = userMonitorLineList_;
            iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
            this.asnUserPropertyBag = asnUserPropertyBag_;
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// String and long variant without optionalParams, which stays null.
        /// </summary>
        public AsnComputerProfile(long iEnabled_, string u8sDNPath_, string u8sComputerLogin_, string u8sComputerPassword_, string u8sobjectGUID_, string u8sPhoneNumber_, string u8sPhoneSecondary_, AsnUserMonitorLineList userMonitorLineList_, long iMonitorLineRights_, AsnUserPropertyBag asnUserPropertyBag_) 
        {
            iEnabled = new Asn1Integer(iEnabled_);
            u8sDNPath = new Asn1UTF8String(u8sDNPath_);
            u8sComputerLogin = new Asn1UTF8String(u8sComputerLogin_);
            u8sComputerPassword = new Asn1UTF8String(u8sComputerPassword_);
            u8sobjectGUID = new Asn1UTF8String(u8sobjectGUID_);
            u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
            u8sPhoneSecondary = new Asn1UTF8String(u8sPhoneSecondary_);
            this.userMonitorLineList = userMonitorLineList_;
            iMonitorLineRights = new Asn1Integer(iMonitorLineRights_);
            this.asnUserPropertyBag = asnUserPropertyBag_;
            SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
        }

        /// <summary>
        /// Resets every field to null so nothing from an earlier decode survives; for example, an
        /// optionalParams left from a previous message would otherwise stay set when the new input
        /// has no [0] block.
        /// </summary>
        public void Init() 
        {
            iEnabled = null;
            u8sDNPath = null;
            u8sComputerLogin = null;
            u8sComputerPassword = null;
            u8sobjectGUID = null;
            u8sPhoneNumber = null;
            u8sPhoneSecondary = null;
            userMonitorLineList = null;
            iMonitorLineRights = null;
            asnUserPropertyBag = null;
            optionalParams = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) 
        {
            int bufInfo;
            
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // used; otherwise the caller has already consumed the tag and passes the content
            // length in implicitLength.
            bufInfo = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
            Init();
            {
                // The context tracks how much of the sequence content remains, which is what
                // Expired checks below.
                Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bufInfo);
                IntHolder _lenHolder = new IntHolder();

                // Tag triples are class, form and number, so (0,0,2) is a universal primitive
                // INTEGER; on a match, _lenHolder receives the content length that is passed on to
                // Decode.
                if (_context.MatchElemTag(0, 0, 2, _lenHolder, false))
                {
                    iEnabled = new Asn1Integer();
                    iEnabled.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                // All six strings carry the same universal UTF8String tag 12, so only their
                // position tells them apart; reordering these blocks changes which field each
                // string lands in.
                if (_context.MatchElemTag(0, 0, 12, _lenHolder, false))
                {
                    u8sDNPath = new Asn1UTF8String();
                    u8sDNPath.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 0, 12, _lenHolder, false))
                {
                    u8sComputerLogin = new Asn1UTF8String();
                    u8sComputerLogin.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 0, 12, _lenHolder, false))
                {
                    u8sComputerPassword = new Asn1UTF8String();
                    u8sComputerPassword.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 0, 12, _lenHolder, false))
                {
                    u8sobjectGUID = new Asn1UTF8String();
                    u8sobjectGUID.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 0, 12, _lenHolder, false))
                {
                    u8sPhoneNumber = new Asn1UTF8String();
                    u8sPhoneNumber.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 0, 12, _lenHolder, false))
                {
                    u8sPhoneSecondary = new Asn1UTF8String();
                    u8sPhoneSecondary.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                // (0,32,16) is a universal constructed SEQUENCE, used for both the monitor line
                // list and the property bag.
                if (_context.MatchElemTag(0, 32, 16, _lenHolder, false))
                {
                    userMonitorLineList = new AsnUserMonitorLineList();
                    userMonitorLineList.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 0, 2, _lenHolder, false))
                {
                    iMonitorLineRights = new Asn1Integer();
                    iMonitorLineRights.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                if (_context.MatchElemTag(0, 32, 16, _lenHolder, false))
                {
                    asnUserPropertyBag = new AsnUserPropertyBag();
                    asnUserPropertyBag.Decode(buffer, true, _lenHolder.mValue);
                }
                else
                {
                    throw new Asn1MissingRequiredException(buffer);
                }

                // The optional block uses the context-specific constructed tag [0]; if it is
                // absent, the field stays null from Init and no error is raised.
                if (_context.MatchElemTag(128, 32, 0, _lenHolder, true))
                {
                    optionalParams = new AsnOptionalParameters();
                    // Decoded with explicitTagging false because the [0] tag stands in place of
                    // the block's own SEQUENCE tag; when the length is -9999, the closing
                    // end-of-contents tag is consumed afterwards.
                    optionalParams.Decode(buffer, false, _lenHolder.mValue);
                    if (_lenHolder.mValue == -9999) MatchTag(buffer, Asn1Tag.EOC);
                }

                // Content left after the known components is either a known tag out of place or an
                // extension.
                if (!_context.Expired())
                {
                    Asn1Tag _tag = buffer.PeekTag();

                    // A tag used by a known component here means a component appears again or out
                    // of order, so decoding fails instead of treating it as an extension.
                    if ((_tag.Equals(0, 0, 2)) || 
                        (_tag.Equals(0, 0, 12)) || 
                        (_tag.Equals(0, 32, 16)) || 
                        (_tag.Equals(128, 32, 0)))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    // Every remaining element is collected into extElem1 until the sequence
                    // content is used up.
                    extElem1 = new Asn1OpenExt();
                    while (!_context.Expired())
                    {
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                {
                    extElem1 = null;
                }
            }

            // With explicit tagging and a length of -9999, the SEQUENCE's end-of-contents tag is
            // matched after its content.
            if (explicitTagging && (bufInfo == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Returns the number of bytes written for this value, including the SEQUENCE header when
        /// explicitTagging is true.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging) 
        {
            int _lenOrigin = 0;
            int _lenDest;

            // Components go in from last to first and each header after its content, so the bytes
            // come out in Decode's order. The two checks here are the only null checks, so each
            // required field must be set before encoding.
            if (extElem1 != null)
            {
                _lenDest = extElem1.Encode(buffer, false);
                _lenOrigin += _lenDest;
            }

            if (optionalParams != null)
            {
                _lenDest = optionalParams.Encode(buffer, false);
                _lenOrigin += _lenDest;
                // Adds the [0] tag and length around the block's content; for 10 content bytes the
                // header is one tag byte plus one short-form length byte, so _lenOrigin grows by
                // 12 in total.
                _lenOrigin += buffer.EncodeTagAndLength(128, 32, 0, _lenDest);

            }

            _lenDest = asnUserPropertyBag.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = iMonitorLineRights.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = userMonitorLineList.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = u8sPhoneSecondary.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = u8sPhoneNumber.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = u8sobjectGUID.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = u8sComputerPassword.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = u8sComputerLogin.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = u8sDNPath.Encode(buffer, true);
            _lenOrigin += _lenDest;

            _lenDest = iEnabled.Encode(buffer, true);
            _lenOrigin += _lenDest;

            if (explicitTagging)
            {
                // The header length covers all components summed above; when explicitTagging is
                // false, the caller writes the tag.
                _lenOrigin += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _lenOrigin);
            }

            return (_lenOrigin);
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, then each non-null field one level
        /// deeper under its field name, then the closing brace; null fields are skipped.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iEnabled != null) iEnabled.Print(_out, "iEnabled", _level + 1);
            if (u8sDNPath != null) u8sDNPath.Print(_out, "u8sDNPath", _level + 1);
            if (u8sComputerLogin != null) u8sComputerLogin.Print(_out, "u8sComputerLogin", _level + 1);
            if (u8sComputerPassword != null) u8sComputerPassword.Print(_out, "u8sComputerPassword", _level + 1);
            if (u8sobjectGUID != null) u8sobjectGUID.Print(_out, "u8sobjectGUID", _level + 1);
            if (u8sPhoneNumber != null) u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level + 1);
            if (u8sPhoneSecondary != null) u8sPhoneSecondary.Print(_out, "u8sPhoneSecondary", _level + 1);
            if (userMonitorLineList != null) userMonitorLineList.Print(_out, "userMonitorLineList", _level + 1);
            if (iMonitorLineRights != null) iMonitorLineRights.Print(_out, "iMonitorLineRights", _level + 1);
            if (asnUserPropertyBag != null) asnUserPropertyBag.Print(_out, "asnUserPropertyBag", _level + 1);
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
