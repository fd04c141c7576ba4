// Stands in for SQL Server, the host: parses the types and calls the functions as it would.
using System;
using System.Data.SqlTypes;

string text = args.Length > 1 ? args[1] : "";
SqlInt32 Int(int i) => int.Parse(args[i]);

switch (args.Length > 0 ? args[0] : "")
{
    case "Cat": Print(Cat.Parse(text)); break;
    case "Tiger": Print(Tiger.Parse(text)); break;
    case "Method1": Console.WriteLine(Cat.Method1(text)); break;
    case "Calculate": Console.WriteLine(UserDefinedFunctions.Calculate(Int(1), Int(2), Int(3))); break;
    case "CalculateNothing": Console.WriteLine(UserDefinedFunctions.CalculateNothing(Int(1), Int(2), Int(3))); break;
    default:
        Console.Error.WriteLine("usage: Cat|Tiger|Method1 TEXT, or Calculate|CalculateNothing PASSES REPEAT SEED");
        return 1;
}
return 0;

static void Print(Cat value) => Console.WriteLine($"{value.GetType().Name} {value} IsNull={value.IsNull}");
