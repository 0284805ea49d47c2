/*
 * Declares two internal exception types that have only parameterless constructors and add nothing
 * beyond Exception.
 */
using System;
using System.ServiceModel;
using System.Timers;
using RennoTro.Crypto;
using Jallavik.Analytics.DataService;

namespace MelmeDex
{
    internal class ExceptionNoDatabaseMigration : Exception
    {
        public ExceptionNoDatabaseMigration()
        { }

    }

    internal class ExceptionStatisticDatasNotPrepered : Exception
    {
        public ExceptionStatisticDatasNotPrepered()
        {
        }
    }
}
