/*
 * Declares an empty internal exception type with no members beyond those of Exception.
 */
using Jallavik.Analytics.DataService.DataSource;
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace MelmeDex.DataSource.SQLDatabase
{
    internal class SQLException : Exception
    { }
}
