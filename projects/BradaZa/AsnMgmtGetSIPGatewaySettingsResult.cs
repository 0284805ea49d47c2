/*
 * Holds one BER-encoded SEQUENCE value and converts it to and from bytes through the Garlabex
 * ASN.1 runtime. The value is a required settings list, then up to seven optional components under
 * context tags [0] through [6], then any unknown trailing elements, which are kept in extElem1.
 * Decode first resets every field with Init and then reads the components in declaration order,
 * skipping any optional one that is absent. Encode writes the components in reverse order into a
 * buffer that fills from the back. Print writes the fields as an indented tree, and callers read
 * or set the public fields directly.
 */
using System;
using System.Runtime.InteropServices;
namespace BradaZa
{
   using System;
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;
   /// <summary> Definition for AsnMgmtGetSIPGatewaySettingsResult ASN1 SEQUENCE type
   /// </summary>
   [ComVisible(false)]
   public class AsnMgmtGetSIPGatewaySettingsResult : Asn1Type
   {
      #region Public Data Members
      /// <summary>
      /// This component is required. Decode throws when it is absent, and Encode calls it without a
      /// null check, so it must be set before encoding.
      /// </summary>
      public AsnSIPGatewayUASettingsList settings;
      /// <summary>
      /// The optional components, from here down to u8sSipServerCertHash, stay null when absent.
      /// Encode leaves out a null component and Print skips it.
      /// </summary>
      public Asn1Integer iNetworkInterfacesEnabled;
      public AsnListenInterfaceDescriptionList networkInterfaces;
      public Asn1Integer iUsePublicIP;
      public Asn1Integer iPublicPort;
      public Asn1UTF8String u8sPublicIP;
      public Asn1Integer iRegistrarEnabled;
      public Asn1UTF8String u8sSipServerCertHash;
      /// <summary>
      /// Holds any elements found after the last known component, stored as raw open-extension data
      /// so that a decode followed by a re-encode keeps them. It is null when there were none.
      /// </summary>
      public Asn1OpenExt extElem1;
      #endregion
      #region Constructors
      /// <summary>
      /// Leaves every component null, which is the starting point before Decode fills them in.
      /// </summary>
      public AsnMgmtGetSIPGatewaySettingsResult()
      {
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public AsnMgmtGetSIPGatewaySettingsResult(
         AsnSIPGatewayUASettingsList settings_,
         Asn1Integer iNetworkInterfacesEnabled_,
         AsnListenInterfaceDescriptionList networkInterfaces_,
         Asn1Integer iUsePublicIP_,
         Asn1Integer iPublicPort_,
         Asn1UTF8String u8sPublicIP_,
         Asn1Integer iRegistrarEnabled_,
         Asn1UTF8String u8sSipServerCertHash_
         )
      {
         this.settings = settings_;
         this.iNetworkInterfacesEnabled = iNetworkInterfacesEnabled_;
         this.networkInterfaces = networkInterfaces_;
         this.iUsePublicIP = iUsePublicIP_;
         this.iPublicPort = iPublicPort_;
         this.u8sPublicIP = u8sPublicIP_;
         this.iRegistrarEnabled = iRegistrarEnabled_;
         this.u8sSipServerCertHash = u8sSipServerCertHash_;
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }

      /// <summary>
      /// Sets only the required component. Every optional field stays null, so Encode leaves it
      /// out.
      /// </summary>
      public AsnMgmtGetSIPGatewaySettingsResult(
         AsnSIPGatewayUASettingsList settings_
         )
      {
         this.settings = settings_;
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }

      // Convenience constructor takes primitive types where possible
      public AsnMgmtGetSIPGatewaySettingsResult(
         AsnSIPGatewayUASettingsList settings_,
         long iNetworkInterfacesEnabled_,
         AsnListenInterfaceDescriptionList networkInterfaces_,
         long iUsePublicIP_,
         long iPublicPort_,
         String u8sPublicIP_,
         long iRegistrarEnabled_,
         String u8sSipServerCertHash_
         )
      {
         // Each primitive is wrapped in a new runtime object, so a value of 0 is still present and
         // still encoded. To leave an optional component out, use another constructor or set the
         // field to null afterwards.
         this.settings = settings_;
         this.iNetworkInterfacesEnabled = new Asn1Integer(iNetworkInterfacesEnabled_);
         this.networkInterfaces = networkInterfaces_;
         this.iUsePublicIP = new Asn1Integer(iUsePublicIP_);
         this.iPublicPort = new Asn1Integer(iPublicPort_);
         this.u8sPublicIP = new Asn1UTF8String(u8sPublicIP_);
         this.iRegistrarEnabled = new Asn1Integer(iRegistrarEnabled_);
         this.u8sSipServerCertHash = new Asn1UTF8String(u8sSipServerCertHash_);
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }
      #endregion // Constructors

      #region Public Methods
      /// <summary>
      /// Clears every field, including extElem1. Decode calls this first so that a reused object
      /// keeps nothing from an earlier message.
      /// </summary>
      public void Init()
      {
         settings = null;
         iNetworkInterfacesEnabled = null;
         networkInterfaces = null;
         iUsePublicIP = null;
         iPublicPort = null;
         u8sPublicIP = null;
         iRegistrarEnabled = null;
         u8sSipServerCertHash = null;
         extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
      {
         // With explicit tagging, the universal SEQUENCE tag is read here and its length is
         // returned. Otherwise an enclosing type has already consumed the tag and passes in the
         // content length.
         int len = explicitTagging ?
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
         Init();
         // The context limits reading to len bytes, which lets Expired tell when the SEQUENCE
         // content is used up.
         Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
         Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
         // Class 0, form 32 and number 16 make the universal constructed SEQUENCE tag. The list
         // carries its own tag, so it is decoded with explicit tagging.
         if (_context.MatchElemTag(0, 32, 16, elemLen_, false))
         {
            settings = new AsnSIPGatewayUASettingsList();
            settings.Decode(buffer, true, elemLen_.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);
         

         // Context tag [0] replaces the INTEGER tag, so the value is decoded with explicitTagging
         // false, from its content only. If this tag is not next, the field stays null from Init
         // and the following tag is tried.
         if (_context.MatchElemTag(128, 0, 0, elemLen_, true))
         {
            iNetworkInterfacesEnabled = new Asn1Integer();
            iNetworkInterfacesEnabled.Decode(buffer, false, elemLen_.mValue);
         }
         

         // Tag [1] is constructed (32) because the list holds nested elements. When elemLen_ comes
         // back as -9999, the list content ends in an EOC tag, which must be consumed here so the
         // next match starts at the right byte.
         if (_context.MatchElemTag(128, 32, 1, elemLen_, true))
         {
            networkInterfaces = new AsnListenInterfaceDescriptionList();
            networkInterfaces.Decode(buffer, false, elemLen_.mValue);
            if (elemLen_.mValue == -9999) 
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
         }
         

         if (_context.MatchElemTag(128, 0, 2, elemLen_, true))
         {
            iUsePublicIP = new Asn1Integer();
            iUsePublicIP.Decode(buffer, false, elemLen_.mValue);
         }
         

         if (_context.MatchElemTag(128, 0, 3, elemLen_, true))
         {
            iPublicPort = new Asn1Integer();
            iPublicPort.Decode(buffer, false, elemLen_.mValue);
         }
         

         if (_context.MatchElemTag(128, 0, 4, elemLen_, true))
         {
            u8sPublicIP = new Asn1UTF8String();
            u8sPublicIP.Decode(buffer, false, elemLen_.mValue);
         }
         

         if (_context.MatchElemTag(128, 0, 5, elemLen_, true))
         {
            iRegistrarEnabled = new Asn1Integer();
            iRegistrarEnabled.Decode(buffer, false, elemLen_.mValue);
         }
         

         if (_context.MatchElemTag(128, 0, 6, elemLen_, true))
         {
            u8sSipServerCertHash = new Asn1UTF8String();
            u8sSipServerCertHash.Decode(buffer, false, elemLen_.mValue);
         }
         

         // Any bytes left after tag [6] are either extensions or a known component that arrived
         // out of order.
         if (!_context.Expired())
         {
            Asn1Tag lookahead_ = buffer.PeekTag();
            // A known tag at this point means a component came after one that should follow it,
            // for example [2] after [5]. That case is rejected rather than stored as an extension.
            if (lookahead_.Equals(0, 32, 16) || lookahead_.Equals(128, 0, 0) || lookahead_.Equals(128, 32, 1) || lookahead_.Equals(128, 0, 2) || lookahead_.Equals(128, 0, 3) || lookahead_.Equals(128, 0, 4) || lookahead_.Equals(128, 0, 5) || lookahead_.Equals(128, 0, 6)) //sequence order error
               throw new Asn1SeqOrderException();
            
            // Every remaining element up to the end of the content is collected into the open
            // extension.
            extElem1 = new Asn1OpenExt();
            while (!_context.Expired())
               extElem1.DecodeComponent(buffer);
         }
         else
            extElem1 = null;
         
         // If the outer SEQUENCE read at the start had length -9999, its closing EOC tag is
         // matched last.
         if (explicitTagging && len == -9999)
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totLen = 0;
         int encodedLen;

         // Components are written in reverse declaration order, each content before its own tag
         // and length, because the buffer fills from the back. The finished bytes therefore read
         // settings first and the extensions last.
         if (extElem1 != null)
         {
            encodedLen = extElem1.Encode(buffer, false);
            totLen += encodedLen;
         }
         

         if (u8sSipServerCertHash != null)
         {
            encodedLen = u8sSipServerCertHash.Encode(buffer, false);
            totLen += encodedLen;
            // EncodeTagAndLength returns the size of the header it wrote, and that size is added
            // to totLen together with the content size.
            totLen += buffer.EncodeTagAndLength(128, 0, 6, encodedLen);
         }
         

         if (iRegistrarEnabled != null)
         {
            encodedLen = iRegistrarEnabled.Encode(buffer, false);
            totLen += encodedLen;
            totLen += buffer.EncodeTagAndLength(128, 0, 5, encodedLen);
         }
         

         if (u8sPublicIP != null)
         {
            encodedLen = u8sPublicIP.Encode(buffer, false);
            totLen += encodedLen;
            totLen += buffer.EncodeTagAndLength(128, 0, 4, encodedLen);
         }
         

         if (iPublicPort != null)
         {
            encodedLen = iPublicPort.Encode(buffer, false);
            totLen += encodedLen;
            // For a port of 5060, the content is 2 bytes, and the [3] tag plus a short length add
            // 2 more, so totLen grows by 4.
            totLen += buffer.EncodeTagAndLength(128, 0, 3, encodedLen);
         }
         

         if (iUsePublicIP != null)
         {
            encodedLen = iUsePublicIP.Encode(buffer, false);
            totLen += encodedLen;
            totLen += buffer.EncodeTagAndLength(128, 0, 2, encodedLen);
         }
         

         if (networkInterfaces != null)
         {
            encodedLen = networkInterfaces.Encode(buffer, false);
            totLen += encodedLen;
            totLen += buffer.EncodeTagAndLength(128, 32, 1, encodedLen);
         }
         

         if (iNetworkInterfacesEnabled != null)
         {
            encodedLen = iNetworkInterfacesEnabled.Encode(buffer, false);
            totLen += encodedLen;
            totLen += buffer.EncodeTagAndLength(128, 0, 0, encodedLen);
         }
         

         // settings is encoded with its own SEQUENCE tag, which matches the explicit decode.
         encodedLen = settings.Encode(buffer, true);
         totLen += encodedLen;

         // At this point totLen covers all the content. Wrapping it in the SEQUENCE tag and length
         // adds that header's size, and the returned value includes it.
         if (explicitTagging)
            totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
         
         return totLen;
      }

      /// <summary>
      /// Writes the name and an opening brace at _level, then each non-null field one level deeper
      /// under its own name, then the closing brace. An absent component produces no line.
      /// </summary>
      public override void Print(System.IO.TextWriter _out, String _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");
         
         if (settings != null)
            settings.Print(_out, "settings", _level + 1);
         

         if (iNetworkInterfacesEnabled != null)
            iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);
         

         if (networkInterfaces != null)
            networkInterfaces.Print(_out, "networkInterfaces", _level + 1);
         

         if (iUsePublicIP != null)
            iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);
         

         if (iPublicPort != null)
            iPublicPort.Print(_out, "iPublicPort", _level + 1);
         

         if (u8sPublicIP != null)
            u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
         

         if (iRegistrarEnabled != null)
            iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);
         

         if (u8sSipServerCertHash != null)
            u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);
         

         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level);
         _out.WriteLine("}");
      }
      #endregion // Public Methods
   } // AsnMgmtGetSIPGatewaySettingsResult
} // BradaZa
