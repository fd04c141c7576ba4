/*
 * A subclass of Cat that is registered as its own native-format SQL type. It overrides IsNull and
 * ToString with the same constant results, and hides Cat's static Null and Parse so that they
 * return Tiger instances.
 */
using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Runtime.InteropServices;

[Serializable()]
[StructLayout(LayoutKind.Sequential)]
[Microsoft.SqlServer.Server.SqlUserDefinedType(Format.Native)]
public class Tiger : Cat, System.Data.SqlTypes.INullable
{
    public override string ToString()
    {
        return "null";
    }

    public override bool IsNull
    {
        get
        {
            return true;
        }
    }

    public static new Tiger Null
    {
        get 
        {
            return new Tiger();
        }
    }

    public static new Tiger Parse(SqlString s)
    {
        return (!s.IsNull && !s.Value.ToLower().Equals("null")) ? Tiger.Null : Tiger.Null;
    }
}
