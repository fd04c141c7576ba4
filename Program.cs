/*
 * Exposes two SQL Server CLR scalar functions: one adds seed passes times for each of repeat
 * rounds, the other returns zero whatever it is given.
 */
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

public class UserDefinedFunctions
{
    [Microsoft.SqlServer.Server.SqlFunction]
    public static SqlInt32 Calculate(SqlInt32 passes, SqlInt32 repeat, SqlInt32 seed)
    {

        int sum = 0;

        // Passes 3, repeat 2 and seed 5 give 30, and zero or negative repeat or passes gives 0.
        for (int r = repeat.Value; r-- > 0;)
        {

            for (int p = 0; p < passes.Value; p++)
            {

                sum += seed.Value;
            }
        }


        return sum;
    }

    [Microsoft.SqlServer.Server.SqlFunction]
    public static SqlInt32 CalculateNothing(SqlInt32 passes, SqlInt32 repeat, SqlInt32 seed)
    {


        return 0;
    }
}
