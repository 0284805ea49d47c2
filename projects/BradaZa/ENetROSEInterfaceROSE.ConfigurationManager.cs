/*
 * Client and server sides of a set of configuration-manager remote operations, mixed into an
 * abstract partial class derived from SnaccROSEBase. Outgoing calls go through the Invoke_
 * wrappers, and each pairs a typed argument, result and error object with its operation id and
 * passes them to AsnInvoke. Event_ sends a one-way notification through AsnEvent, with no result
 * or error object. Incoming operations land in the virtual OnInvoke_ handlers, which all reject by
 * default, so a subclass must override each operation it serves. A DB-connection-changed
 * notification is fanned out to subscribers of ConfigurationManagerDBConnectionChangedEvent, on a
 * subscriber's own thread where it asks for that.
 */
using IxmeRen;
using System;

namespace BradaZa
{
  public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
  {
    /// <summary>
    /// Sends the connect-to-database request and hands back, unchanged, the reference that
    /// AsnInvoke yields. Every Invoke_ wrapper below has this same shape and differs only in its
    /// argument and result types and in the operation id it passes.
    /// </summary>
    public long Invoke_asnConfigurationManagerConnectToDatabase(AsnConfigurationManagerConnectToDatabaseArgument argument, AsnConfigurationManagerConnectToDatabaseResult result, AsnRequestError error, int iTimeout)
    {
      // The operation id is what separates this call from others that carry the same argument
      // type. Passing the wrong OPID constant would issue a different operation with identical
      // data.
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerConnectToDatabase);
      return iReference;
    }
    /// <summary>
    /// From here on, most operations share AsnConfigurationManagerCRUDResult as their result type.
    /// Create, update, delete and subscribe calls therefore return results of one shape.
    /// </summary>
    public long Invoke_asnConfigurationManagerCreateConfigurationSetting(AsnConfigurationManagerCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerCreateConfigurationSetting);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerUpdateConfigurationSetting(AsnConfigurationManagerUpdateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdateConfigurationSetting);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerUpdateOrCreateConfigurationSetting(AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerDeleteConfigurationSetting(AsnConfigurationManagerDeleteConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerDeleteConfigurationSetting);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerDeleteConfiguration(AsnConfigurationManagerDeleteConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerDeleteConfiguration);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerCreateConfiguration(AsnConfigurationManagerCreateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerCreateConfiguration);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerUpdateConfiguration(AsnConfigurationManagerUpdateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdateConfiguration);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerManipulateConfiguration(AsnConfigurationManagerManipulateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerManipulateConfiguration);
      return iReference;
    }
    /// <summary>
    /// GetFullSync is one of the few operations with its own result type rather than the shared
    /// CRUD result.
    /// </summary>
    public long Invoke_asnConfigurationManagerGetFullSync(AsnConfigurationManagerGetFullSyncArgument argument, AsnConfigurationManagerGetFullSyncResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerGetFullSync);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdate);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerSubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerSubscribeForeignConfig);
      return iReference;
    }
    /// <summary>
    /// Unsubscribe takes the same argument type as SubscribeForeignConfig. The two calls differ
    /// only in the OPID constant handed to AsnInvoke.
    /// </summary>
    public long Invoke_asnConfigurationManagerUnsubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUnsubscribeForeignConfig);
      return iReference;
    }
    /// <summary>
    /// Reuses the argument type of Invoke_asnConfigurationManagerUpdate and differs from it only by
    /// OPID_asnConfigurationManagerForeignConfigUpdate.
    /// </summary>
    public long Invoke_asnConfigurationManagerForeignConfigUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerForeignConfigUpdate);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerIsAlife(AsnConfigurationManagerIsAlifeArgument argument, AsnConfigurationManagerIsAlifeResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerIsAlife);
      return iReference;
    }
    public long Invoke_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus(AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error, int iTimeout)
    {
      long iReference = AsnInvoke(argument, result, error, iTimeout, OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus);
      return iReference;
    }
    /// <summary>
    /// Sends a notification rather than a request: no result, error object or timeout is passed.
    /// The reference returned by AsnEvent is handed back unchanged.
    /// </summary>
    public long Event_asnConfigurationManagerDBConnectionChangedEvent(AsnConfigurationManagerDBConnectionChangedEventArgument argument)
    {
      long iReference = AsnEvent(argument, OPID_asnConfigurationManagerDBConnectionChangedEvent);
      return iReference;
    }
    /// <summary>
    /// Default handler for an incoming connect-to-database request: it fills in nothing and answers
    /// with returnReject. Every OnInvoke_ handler in this class does the same. An operation is
    /// therefore only served when a subclass overrides its handler and returns a different
    /// InvokeResult.
    /// </summary>
    public virtual InvokeResult OnInvoke_asnConfigurationManagerConnectToDatabase(AsnConfigurationManagerConnectToDatabaseArgument argument, AsnConfigurationManagerConnectToDatabaseResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerCreateConfigurationSetting(AsnConfigurationManagerCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateConfigurationSetting(AsnConfigurationManagerUpdateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationSetting(AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerDeleteConfigurationSetting(AsnConfigurationManagerDeleteConfigurationSettingArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerDeleteConfiguration(AsnConfigurationManagerDeleteConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerCreateConfiguration(AsnConfigurationManagerCreateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateConfiguration(AsnConfigurationManagerUpdateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerManipulateConfiguration(AsnConfigurationManagerManipulateConfigurationArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerGetFullSync(AsnConfigurationManagerGetFullSyncArgument argument, AsnConfigurationManagerGetFullSyncResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerSubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    /// <summary>
    /// Shares its argument type with the subscribe handler, so an override cannot tell subscribe
    /// from unsubscribe by the argument alone. Which handler is invoked is the only thing
    /// separating them.
    /// </summary>
    public virtual InvokeResult OnInvoke_asnConfigurationManagerUnsubscribeForeignConfig(AsnConfigurationManagerSubscribeForeignConfigArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    /// <summary>
    /// Takes the same argument type as OnInvoke_asnConfigurationManagerUpdate, but overriding one
    /// does not cover the other. Both must be overridden if both operations are to be accepted.
    /// </summary>
    public virtual InvokeResult OnInvoke_asnConfigurationManagerForeignConfigUpdate(AsnConfigurationManagerUpdateArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerIsAlife(AsnConfigurationManagerIsAlifeArgument argument, AsnConfigurationManagerIsAlifeResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }
    public virtual InvokeResult OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus(AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument argument, AsnConfigurationManagerCRUDResult result, AsnRequestError error)
    {
      InvokeResult iResult = InvokeResult.returnReject; return iResult;
    }

    #region Events
    /// <summary>
    /// Subscribers receive this interface instance as the first argument and the notification
    /// argument as the second, as the invocation below shows.
    /// </summary>
    public event asnConfigurationManagerDBConnectionChangedEvent ConfigurationManagerDBConnectionChangedEvent;

    /// <summary>
    /// Raises the event to each subscriber in turn, one at a time. A slow or throwing subscriber
    /// delays delivery to the ones after it but does not prevent it.
    /// </summary>
    private void OnEvent_asnConfigurationManagerDBConnectionChangedEvent(AsnConfigurationManagerDBConnectionChangedEventArgument argument)
    {
      // Copying the field to a local means a subscriber removed on another thread between the null
      // check and the loop cannot turn the field null mid-use. The loop works on the snapshot
      // taken here.
      var handler = ConfigurationManagerDBConnectionChangedEvent;
      // With no subscribers the delegate is null, and the notification is dropped without any log
      // entry.
      if (handler != null)
      {
        // Walking the invocation list instead of calling the multicast delegate once has two
        // effects. Each subscriber can be marshalled to its own thread, and its exceptions are
        // caught separately. A single multicast call would stop at the first handler that throws.
        foreach (asnConfigurationManagerDBConnectionChangedEvent del in handler.GetInvocationList())
        {
          // Target is the object whose method was subscribed. A static method has a null target,
          // so the cast yields null and the handler falls to the direct call.
          var syncInvoke = del.Target as System.ComponentModel.ISynchronizeInvoke;
          try
          {
            // When the target requires its own thread, ISynchronizeInvoke.Invoke runs the handler
            // there and blocks this thread until it finishes. Otherwise the handler runs directly
            // on the current thread.
            if ((syncInvoke != null) && (syncInvoke.InvokeRequired)) { syncInvoke.Invoke(del, new object[] { this, argument }); } else { del(this, argument); }
          }
          catch (Exception e)
          {
            // The exception is logged under this method's name and swallowed. The loop then
            // continues with the next subscriber, and nothing propagates to whoever raised the
            // event.
            m_Log.ErrorException("OnEvent_asnConfigurationManagerDBConnectionChangedEvent", e);
          }
        }
      }
    }
    #endregion
  }
}
