/*
 * Parses two unit squares from well-known text and runs them through GeometryUnionAggregate
 * outside SQL Server, calling Init once, Accumulate per geometry and then Terminate, as SQL
 * Server's aggregate contract requires, then prints the result.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Types;

namespace SpatialAgg
{
    class Program
    {
        static void Main(string[] args)
        {
            List<SqlGeometry> listSqlGeom = new List<SqlGeometry>();
            listSqlGeom.Add(SqlGeometry.Parse("POLYGON((0 0, 1 0, 1 1, 0 1, 0 0))"));
            // This square shares the edge x = 1 with the first.
            listSqlGeom.Add(SqlGeometry.Parse("POLYGON((1 0, 2 0, 2 1, 1 1, 1 0))"));

            // Create an instance of the UDAF.
            GeometryUnionAggregate geom_union_agg = new GeometryUnionAggregate();
            geom_union_agg.Init();

            // Accumulate all the geometries together.
            SqlGeometry nextGeom;
            foreach (SqlGeometry geom_item in listSqlGeom)
            {
                nextGeom = geom_item;
                geom_union_agg.Accumulate(nextGeom);
            }

            // Call Terminate to produce the final result.
            SqlGeometry geom_result = geom_union_agg.Terminate();
            // The format call relies on SqlGeometry.ToString, which yields well-known text.
            Console.WriteLine("answer is {0}", geom_result);
        }
    }
}
