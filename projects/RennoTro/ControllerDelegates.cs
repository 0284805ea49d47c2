// The controllers name the delegates of MyDelegates.cs by these names.
global using TaskControllerEvent = RennoTro.TaskEvent;
global using JournalControllerEvent = RennoTro.JournalEvent;
global using CtiLineControllerEvent = RennoTro.LineEvent;
global using CtiLocationEvent = RennoTro.LocationEvent;
global using MyContactControllerEvent = RennoTro.MyContactEvent;
using IxmeRen;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro
{
    public delegate void ContactStatusControllerEvent(object o, ContactStatusChangeEventArgs e);
    public delegate void ContactControllerEvent(object o, ContactChangeArgs e);
    public delegate void ActivitySourceContentPushEvent(object o, GetActivityContentPushArgs e);
    public delegate void SrvConnectHandler(object sender, ConnectionStateEventArgs e);
    public delegate void SrvDisconnectHandler(object sender, ConnectionStateEventArgs e);

    /// <summary>Find options that a cached result can be checked against.</summary>
    public interface IFindOptions
    {
    }

    /// <summary>Effective dynamic rights of contacts, as the server's rights data give them.</summary>
    public interface IDynamicRightProvider
    {
        E_DYNAMIC_RIGHT_LEVEL PossibleMinRightLevel(string sContactId);
        UserDynamicRights GetEffectivRightLevel(string ownerId, DynamicRights userIndividualDynamicRights);
    }
}
