/*
 * Contract for an analytics module: descriptive metadata, Load with an IMelmeDex context and
 * UnLoad reporting success, CanExecute checking roles, and Execute returning a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CalteDex
{
    public interface IJallavikAnalyticsModule
    {
        String Catalog { get; }

        String Name { get; }

        String Description { get; }

        String Version { get; }

        String Author { get; }

        bool Load(IMelmeDex context);

        bool UnLoad();

        DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command);

        bool CanExecute(List<CalteDex.IJallavikAnalyticsUserRole> roles);

        IJallavikAnalyticsModule Create();
    }
}
