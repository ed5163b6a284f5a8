// Stand-in for Microsoft.SqlServer.Types' SqlGeometry, whose native library does not run on Linux; NetTopologySuite does the work.
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace Microsoft.SqlServer.Types
{
    public class SqlGeometry
    {
        Geometry g;
        SqlGeometry(Geometry g) { this.g = g; }
        public static SqlGeometry Parse(string wkt) { return new SqlGeometry(new WKTReader().Read(wkt)); }
        /// <summary>
        /// This stub has no SRID, so unlike SQL Server it never returns null for differing SRIDs.
        /// </summary>
        public SqlGeometry STUnion(SqlGeometry other) { return new SqlGeometry(g.Union(other.g)); }
        public override string ToString() { return g.AsText(); }
    }
}
