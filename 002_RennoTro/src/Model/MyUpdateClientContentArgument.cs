using System;

namespace RennoTro.Model {
   /// <summary>
   /// UC-Serverconnector MyContactMetaDirectoryEntryChange change argument.
   /// </summary>
   internal class MyUpdateClientContentArgument : EventArgs {
      ClientContentData _oldValues;
      ClientContentData _newValues;
      /// <summary>
      /// last list of items values
      /// </summary>
      public ClientContentData OldValues { 
         get { return _oldValues; }
      }
      /// <summary>
      /// actual list of items value
      /// </summary>
      public ClientContentData NewValues { 
         get { return _newValues; }
      }
      String _newRevision = "";
      OptionalParameters _optionalParameters = new OptionalParameters();

      internal MyUpdateClientContentArgument(string newRevision, ClientContentData oldValues, ClientContentData newValues, OptionalParameters optionalParameters ) {
         // The constructor replaces the field defaults. A null optionalParameters or newRevision
         // therefore stays null instead of the empty default.
         _optionalParameters = optionalParameters;
         _newRevision = newRevision;
         _oldValues = oldValues;
         _newValues = newValues;
      }

   }
}
