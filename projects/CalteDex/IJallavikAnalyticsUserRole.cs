namespace CalteDex
{
    /// <summary>
    /// A role of an analytics user; modules check a user's roles in CanExecute.
    /// </summary>
    public interface IJallavikAnalyticsUserRole
    {
    }
}
