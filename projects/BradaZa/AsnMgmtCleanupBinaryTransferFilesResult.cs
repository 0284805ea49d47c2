/*
 * Represents the reply to a binary transfer file cleanup as an extensible BER SEQUENCE of a
 * BOOLEAN success flag and an INTEGER count. Decode clears all fields, reads both in that fixed
 * order, rejects a repeat of either tag after them, and folds any further components into
 * extElem1. Encode writes the same parts in reverse, extensions first and header last, and both
 * required fields must be non-null. Print dumps whichever fields are set.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtCleanupBinaryTransferFilesResult : Asn1Type
    {

        public Asn1Boolean bSuccess;

        public Asn1Integer iCountRemoved;

        /// <summary>
        /// Collects components that follow iCountRemoved in a decoded message; stays null when
        /// there are none.
        /// </summary>
        public Asn1OpenExt extElem1;


        /// <summary>
        /// Fields start null; set them before calling Encode.
        /// </summary>
        public AsnMgmtCleanupBinaryTransferFilesResult() {
SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}


        public AsnMgmtCleanupBinaryTransferFilesResult(Asn1Boolean bSuccess_, 
Asn1Integer iCountRemoved_) {
                    this.bSuccess = bSuccess_;
                            this.iCountRemoved = iCountRemoved_;
                    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// E.g. (true, 12) wraps to a BOOLEAN of true and an INTEGER of 12.
        /// </summary>
        public AsnMgmtCleanupBinaryTransferFilesResult( bool bSuccess_, long iCountRemoved_) {
                    this.bSuccess = new Asn1Boolean(bSuccess_);
            this.iCountRemoved = new Asn1Integer(iCountRemoved_);
                    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Called at the start of Decode so fields from a previous decode do not survive into the
        /// new one.
        /// </summary>
        public void Init()         {
                                                                                                bSuccess = null;
        iCountRemoved = null;
                        extElem1 = null;
        }

        public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)      {
            // seqLen is the content length, taken from the SEQUENCE tag read here under explicit
            // tagging or from the caller otherwise.
            int seqLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                                         : implicitLength;
            Init();
            Asn1BerDecodeContext	_aCtx = new Asn1BerDecodeContext(buffer, seqLen);
            
            IntHolder lenHolder = new IntHolder();


            
            // Matches the universal BOOLEAN tag (class 0, primitive, number 1); components are
            // identified by order, and a missing one aborts with Asn1MissingRequiredException.
            if (_aCtx.MatchElemTag((short)0, (short)0, (int)1, lenHolder, false)) {
                                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                
            if (_aCtx.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
                                iCountRemoved = new Asn1Integer();
                iCountRemoved.Decode(buffer, true, lenHolder.mValue);
                                } else {
                throw new Asn1MissingRequiredException(buffer);
            }
                
                    
                            // Anything still inside the sequence is extension data; a leading
                            // BOOLEAN or INTEGER tag there is reported as a sequence-order error.
                            if (!_aCtx.Expired()) {
                  Asn1Tag tag = buffer.PeekTag();
                  if (tag.Equals((short)0, (short)0, (int)1) ||
                        tag.Equals((short)0, (short)0, (int)2) )
                        throw new Asn1SeqOrderException();
                  
                  extElem1 = new Asn1OpenExt();
                  while (!_aCtx.Expired()) {
                      extElem1.DecodeComponent(buffer);
                  }
              }
              else extElem1 = null;
            
             // When explicit tagging was used and MatchTag returned -9999, the sequence ends with
             // an EOC tag that is consumed here.
             if (explicitTagging && seqLen == -9999) { 
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int encLen;
                        
                                    // Encoding runs back to front: extensions, iCountRemoved,
                                    // bSuccess, then the SEQUENCE tag and a length covering their
                                    // summed size.
                                    if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                totalLength += encLen;
            }
                        
                    encLen = iCountRemoved.Encode(buffer, true);
            totalLength += encLen;
                    
                    encLen = bSuccess.Encode(buffer, true);
            totalLength += encLen;
                    
            if (explicitTagging) {
                totalLength +=
                    buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }

            
            return totalLength;
        }
         
        /// <summary>
        /// Nested fields are written at _level + 1; null fields produce no line.
        /// </summary>
        public override void Print(System.IO.TextWriter	_out, 
 string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
                                                if (bSuccess != null) {
                    bSuccess.Print(_out, "bSuccess", 
                                                           _level + 1);
                }
                
                        if (iCountRemoved != null) {
                    iCountRemoved.Print(_out, "iCountRemoved", 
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
