/*
 * Folds a sequence of geometries into their union: Init clears it, Accumulate merges each input,
 * Terminate returns the result.
 */
using Microsoft.SqlServer.Types;

namespace SpatialAgg
{
    class GeometryUnionAggregate
    {
        SqlGeometry union;

        public void Init()
        {
            union = null;
        }

        public void Accumulate(SqlGeometry geom)
        {
            // Null inputs are skipped and the first geometry is kept as is, so empty or all-null
            // input makes Terminate return null.
            if (geom != null) union = union == null ? geom : union.STUnion(geom);
        }

        public SqlGeometry Terminate()
        {
            return union;
        }
    }
}
