// Stand-in for the ADOX COM library (Microsoft ADO Ext. for DDL and Security, interop namespace ADOX)
// and for JRO (Microsoft Jet and Replication Objects), which compacts Access files. Both are Windows
// COM components that are not here: this lets the program compile, and every call says so.
using System;

namespace ADOX
{
    public class CatalogClass
    {
        // ADOX: creates a new Access database from an OLE DB connection string and returns its connection.
        public object Create(string ConnectString) => throw new PlatformNotSupportedException("ADOX (COM) is not available here");
    }
}

namespace JRO
{
    public class JetEngine
    {
        // JRO: copies the database of SourceConnection compacted into the new file of DestConnection.
        public void CompactDatabase(string SourceConnection, string DestConnection) => throw new PlatformNotSupportedException("JRO (COM) is not available here");
    }
}
