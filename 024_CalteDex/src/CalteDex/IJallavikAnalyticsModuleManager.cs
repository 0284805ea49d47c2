/*
 * Runs an analytics command for a user with given properties and language, returning a DataSet.
 */
using System;
using System.Data;


namespace CalteDex
{
    public interface IJallavikAnalyticsModuleManager
    {
        DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsProperties properties, IJallavikAnalyticsCommand command, String language);
    }
}
