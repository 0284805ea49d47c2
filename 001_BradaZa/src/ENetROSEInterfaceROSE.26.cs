/*
 * Sends two replicator operations, removing a computer and block-transferring computers, by
 * handing the caller's argument, result and error objects to the inherited AsnInvoke along with an
 * operation ID constant. It also declares default handlers for the replicator operations, and each
 * of them is virtual and returns rejectInvokeMistypedArgument. The abstract partial class
 * therefore answers every one of these operations with that reject value until a subclass
 * overrides the handler. None of the methods shown here reads or writes a field, so they share no
 * state.
 */
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// The caller creates the result and error objects and passes them in. The long that
		/// AsnInvoke returns comes back unchanged, and iTimeout goes through without any check, so
		/// zero or negative values reach AsnInvoke exactly as given.
		/// </summary>
		public long Invoke_asnUMReplicatorRemoveComputer(AsnUMReplicatorRemoveComputerArgument argument, AsnUMReplicatorRemoveComputerResult result, AsnRequestError error, int iTimeout)
		{
			return base.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorRemoveComputer);
		}
		/// <summary>
		/// Works like the remove call. Only the argument and result types and the
		/// OPID_asnUMReplicatorBlockTransferComputer constant differ, so the constant is what tells
		/// AsnInvoke which operation this payload belongs to.
		/// </summary>
		public long Invoke_asnUMReplicatorBlockTransferComputer(AsnUMReplicatorBlockTransferComputerArgument argument, AsnUMReplicatorBlockTransferComputerResult result, AsnRequestError error, int iTimeout)
		{
			return base.AsnInvoke(argument, result, error, iTimeout, OPID_asnUMReplicatorBlockTransferComputer);
		}

		/// <summary>
		/// Default login handler. It ignores argument, result and error and returns the
		/// mistyped-argument reject, so a subclass that supports login must override it and pick
		/// the InvokeResult itself.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorLogin(AsnUMReplicatorLoginArgument argument, AsnUMReplicatorLoginResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorStartTransaction(AsnUMReplicatorStartTransactionArgument argument, AsnUMReplicatorStartTransactionResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorCommitTransaction(AsnUMReplicatorCommitTransactionArgument argument, AsnUMReplicatorCommitTransactionResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorRollbackTransaction(AsnUMReplicatorRollbackTransactionArgument argument, AsnUMReplicatorRollbackTransactionResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorLogout(AsnUMReplicatorLogoutArgument argument, AsnUMReplicatorLogoutResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		/// <summary>
		/// The handlers from here down follow the same default as the ones above. None reads its
		/// argument or writes to result or error, so those objects leave the default exactly as
		/// they came in.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorGetCurrentGUIDs(AsnUMReplicatorGetCurrentGUIDsArgument argument, AsnUMReplicatorGetCurrentGUIDsResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorSetUser(AsnUMReplicatorSetUserArgument argument, AsnUMReplicatorSetUserResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorRemoveUser(AsnUMReplicatorRemoveUserArgument argument, AsnUMReplicatorRemoveUserResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorBlockTransferUsers(AsnUMReplicatorBlockTransferUsersArgument argument, AsnUMReplicatorBlockTransferUsersResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorSetGroup(AsnUMReplicatorSetGroupArgument argument, AsnUMReplicatorSetGroupResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorRemoveGroup(AsnUMReplicatorRemoveGroupArgument argument, AsnUMReplicatorRemoveGroupResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorBlockTransferGroups(AsnUMReplicatorBlockTransferGroupsArgument argument, AsnUMReplicatorBlockTransferGroupsResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorSetComputer(AsnUMReplicatorSetComputerArgument argument, AsnUMReplicatorSetComputerResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		/// <summary>
		/// Uses the same argument and result types as Invoke_asnUMReplicatorRemoveComputer, so an
		/// override here works with the same payload shape that the invoke side sends.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorRemoveComputer(AsnUMReplicatorRemoveComputerArgument argument, AsnUMReplicatorRemoveComputerResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
		/// <summary>
		/// Shares its argument and result types with Invoke_asnUMReplicatorBlockTransferComputer.
		/// The reject default applies here too until a subclass overrides it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnUMReplicatorBlockTransferComputer(AsnUMReplicatorBlockTransferComputerArgument argument, AsnUMReplicatorBlockTransferComputerResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.rejectInvokeMistypedArgument;
		}
	}
}
