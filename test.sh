out=$(dotnet run --project src/Geometry_UnionAggregate_Example/Geometry_UnionAggregate_Example)
if echo "$out" | grep -qx 'answer is POLYGON ((1 0, 0 0, 0 1, 1 1, 2 1, 2 0, 1 0))'
then echo "1 passed, 0 failed"; else echo "$out"; echo "0 passed, 1 failed"; exit 1; fi
