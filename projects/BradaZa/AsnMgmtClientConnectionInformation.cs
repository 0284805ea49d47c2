/*
 * Describes a client's connection state as an extensible BER SEQUENCE of seven required
 * components: a UTF8String device name, an AsnSystemTime, two BOOLEAN flags and three
 * SEQUENCE-tagged structures, followed by optional extension components. Because several
 * components share a tag, Decode tells them apart only by position, reading them in declaration
 * order after Init clears every field. Encode walks the same components in reverse, extension data
 * first and the outer header last, so every required field must be set beforehand. Print lists
 * whichever fields are non-null, one level deeper than the enclosing braces.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtClientConnectionInformation : Asn1Type
    {

        public Asn1UTF8String u8sLastLoginDeviceName;

        /// <summary>
        /// Decoded from an element with universal tag 9, which is REAL; the constructor taking a
        /// double builds it from a number.
        /// </summary>
        public AsnSystemTime	timLastLogin;

        public Asn1Boolean bOnline;

        public Asn1Boolean bAVLineIsDND;

        /// <summary>
        /// This field and the next two are all matched by the universal SEQUENCE tag, so their
        /// relative order is the only thing that separates them.
        /// </summary>
        public AsnClientConnectionDescriptions	connectionDescriptions;

        public AsnClientCapabilitiesV2ByIDList	clientCapabilities;

        public AsnClientCapabilitiesV2 clientCapabilitiesSum;

        /// <summary>
        /// Holds components found after clientCapabilitiesSum; null if there were none.
        /// </summary>
        public Asn1OpenExt extElem1;


        public AsnMgmtClientConnectionInformation() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /// <summary>
        /// Takes already wrapped ASN.1 values; none of them is checked for null here.
        /// </summary>
        public AsnMgmtClientConnectionInformation(Asn1UTF8String u8sLastLoginDeviceName_, 
AsnSystemTime timLastLogin_, 
Asn1Boolean bOnline_, 
Asn1Boolean bAVLineIsDND_, 
AsnClientConnectionDescriptions connectionDescriptions_, 
AsnClientCapabilitiesV2ByIDList clientCapabilities_, 
AsnClientCapabilitiesV2 clientCapabilitiesSum_) {
                    this.u8sLastLoginDeviceName = u8sLastLoginDeviceName_;
                            this.timLastLogin = timLastLogin_;
                            this.bOnline = bOnline_;
                            this.bAVLineIsDND = bAVLineIsDND_;
                            this.connectionDescriptions = connectionDescriptions_;
                            this.clientCapabilities = clientCapabilities_;
                            this.clientCapabilitiesSum = clientCapabilitiesSum_;
                    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the string, the time value and the two flags; the three structured fields are
        /// stored as given, so callers must build them first.
        /// </summary>
        public AsnMgmtClientConnectionInformation( string u8sLastLoginDeviceName_, double timLastLogin_, bool bOnline_, bool bAVLineIsDND_, AsnClientConnectionDescriptions connectionDescriptions_, AsnClientCapabilitiesV2ByIDList clientCapabilities_, AsnClientCapabilitiesV2 clientCapabilitiesSum_) {
                    this.u8sLastLoginDeviceName = new Asn1UTF8String(u8sLastLoginDeviceName_);
            this.timLastLogin = new AsnSystemTime(timLastLogin_);
            this.bOnline = new Asn1Boolean(bOnline_);
            this.bAVLineIsDND = new Asn1Boolean(bAVLineIsDND_);
                    this.connectionDescriptions = connectionDescriptions_;
                    this.clientCapabilities = clientCapabilities_;
                    this.clientCapabilitiesSum = clientCapabilitiesSum_;
                    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all eight fields at the start of Decode so nothing from a previous message
        /// remains.
        /// </summary>
        public void Init()         {
                                                                                                u8sLastLoginDeviceName = null;
        timLastLogin = null;
        bOnline = null;
        bAVLineIsDND = null;
        connectionDescriptions = null;
        clientCapabilities = null;
        clientCapabilitiesSum = null;
                        extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)      {
            // seqLen is the content length, read from the SEQUENCE tag here under explicit tagging
            // or passed in by the caller otherwise.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                         : implicitLength;
            Init();
            Asn1BerDecodeContext	_aCtx = new Asn1BerDecodeContext(buffer, seqLen);
            
            IntHolder lenHolder = new IntHolder();


            
            // The device name uses the universal UTF8String tag (class 0, primitive, number 12);
            // each required element that is missing throws Asn1MissingRequiredException and ends
            // the decode.
            if (_aCtx.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
                                u8sLastLoginDeviceName = new Asn1UTF8String();
                u8sLastLoginDeviceName.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                                    
                                // Universal tag 9 is REAL, the encoding AsnSystemTime is decoded
                                // from here.
                                if (_aCtx.MatchElemTag((short)0, (short)0, (int)9, lenHolder, false)) {
                                timLastLogin = new AsnSystemTime();
                timLastLogin.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                                    
                                // bOnline and bAVLineIsDND both carry the BOOLEAN tag (number 1),
                                // so the first BOOLEAN found becomes bOnline and the second
                                // becomes bAVLineIsDND; swapping them on the wire would swap the
                                // values without any error.
                                if (_aCtx.MatchElemTag((short)0, (short)0, (int)1, lenHolder, false)) {
                                bOnline = new Asn1Boolean();
                bOnline.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                                
                            if (_aCtx.MatchElemTag((short)0, (short)0, (int)1, lenHolder, false)) {
                                bAVLineIsDND = new Asn1Boolean();
                bAVLineIsDND.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                                
                            
                                    // Three consecutive constructed SEQUENCE elements (form 32,
                                    // number 16) fill connectionDescriptions, clientCapabilities
                                    // and clientCapabilitiesSum in that order.
                                    if (_aCtx.MatchElemTag((short)0, (short)32, (int)16, lenHolder, false)) {
                                connectionDescriptions = new AsnClientConnectionDescriptions();
                connectionDescriptions.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                                    
                                if (_aCtx.MatchElemTag((short)0, (short)32, (int)16, lenHolder, false)) {
                                clientCapabilities = new AsnClientCapabilitiesV2ByIDList();
                clientCapabilities.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                                    
                                if (_aCtx.MatchElemTag((short)0, (short)32, (int)16, lenHolder, false)) {
                                clientCapabilitiesSum = new AsnClientCapabilitiesV2();
                clientCapabilitiesSum.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                    
                            // After the seven root components, an element tagged UTF8String, REAL,
                            // BOOLEAN or SEQUENCE is treated as a misplaced root component and
                            // throws Asn1SeqOrderException; any other tag starts the extension
                            // data, which is read component by component until the sequence length
                            // is used up.
                            if (!_aCtx.Expired()) {
                  Asn1Tag tag = buffer.PeekTag();
                  if (tag.Equals((short)0, (short)0, (int)12) ||
                        tag.Equals((short)0, (short)0, (int)9) ||
                        tag.Equals((short)0, (short)0, (int)1) ||
tag.Equals((short)0, (short)32, (int)16) )
                        throw new Asn1SeqOrderException();
                  
                  extElem1 = new Asn1OpenExt();
                  while (!_aCtx.Expired()) {
                      extElem1.DecodeComponent(buffer);
                  }
              }
              else extElem1 = null;
            
             // Consumes the closing EOC tag only when the outer tag was matched here and MatchTag
             // returned -9999.
             if (explicitTagging && seqLen == -9999) { 
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int encLen;
                        
                                    // Encoding runs in reverse of decode order, extensions first
                                    // and then clientCapabilitiesSum back to
                                    // u8sLastLoginDeviceName, so the finished bytes list the
                                    // device name first.
                                    if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }
                        
                    // Each required field is encoded without a null check, so any field left unset
                    // makes Encode throw.
                    encLen = clientCapabilitiesSum.Encode(buffer, true);
            totalLength += encLen;
                    
                    encLen = clientCapabilities.Encode(buffer, true);
            totalLength += encLen;
                    
                    encLen = connectionDescriptions.Encode(buffer, true);
            totalLength += encLen;
                    
                            encLen = bAVLineIsDND.Encode(buffer, true);
            totalLength += encLen;
                    
                    encLen = bOnline.Encode(buffer, true);
            totalLength += encLen;
                    
                            encLen = timLastLogin.Encode(buffer, true);
            totalLength += encLen;
                    
                    encLen = u8sLastLoginDeviceName.Encode(buffer, true);
            totalLength += encLen;
                    
            // totalLength now holds the content size, e.g. 40 bytes of components, and the header
            // written here adds its own tag and length octets to that sum.
            if (explicitTagging) {
                totalLength +=
                    buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            
            return totalLength;
        }
         
        /// <summary>
        /// Writes the name and an opening brace at _level, then each non-null field at _level + 1,
        /// then the closing brace.
        /// </summary>
        public override void Print(System.IO.TextWriter	_out, 
 string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
                                                if (u8sLastLoginDeviceName != null) {
                    u8sLastLoginDeviceName.Print(_out, "u8sLastLoginDeviceName", 
                                                           _level + 1);
                }
                
                        if (timLastLogin != null) {
                    timLastLogin.Print(_out, "timLastLogin", 
                                                           _level + 1);
                }
                
                        if (bOnline != null) {
                    bOnline.Print(_out, "bOnline", 
                                                           _level + 1);
                }
                
                        if (bAVLineIsDND != null) {
                    bAVLineIsDND.Print(_out, "bAVLineIsDND", 
                                                           _level + 1);
                }
                
                                
                                                if (connectionDescriptions != null) {
                    connectionDescriptions.Print(_out, "connectionDescriptions", 
                                                           _level + 1);
                }
                
                        if (clientCapabilities != null) {
                    clientCapabilities.Print(_out, "clientCapabilities", 
                                                           _level + 1);
                }
                
                        if (clientCapabilitiesSum != null) {
                    clientCapabilitiesSum.Print(_out, "clientCapabilitiesSum", 
                                                           _level + 1);
                }
                
                                    if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
