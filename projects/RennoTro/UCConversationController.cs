/*
 * Declares the ConversationControllerEvent delegate, whose handlers receive a sender object and a
 * ConversationEventArgs.
 */
#region Using Directives


using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

using BradaZa;
using RennoTro.EventingArgs;
using RennoTro.Model;

using NLog;

#endregion

namespace RennoTro
{
    #region Event delegates

    public delegate void ConversationControllerEvent(object o, ConversationEventArgs e); 
    #endregion
}
