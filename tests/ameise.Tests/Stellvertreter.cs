using System;
using ameise.database;
using Xunit;

// DBAmeise shares one connection, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ameise.Tests
{
    /// <summary>
    /// Points DBAmeise at the SQL Server stand-in that tests/run.sh starts (AMEISE_SERVER).
    /// </summary>
    static class Stellvertreter
    {
        public static readonly string cServer = Environment.GetEnvironmentVariable("AMEISE_SERVER") ?? "127.0.0.1,1433";

        public static void Verbinde()
        {
            DBAmeise.baueConString(cServer, "wawi", "sa", "geheim");
        }
    }
}
