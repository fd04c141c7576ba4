/*
 * A SQL Server CLR user-defined type, stored in native format, whose instances report IsNull as
 * true and print as "null". Its SQL function Method1 creates a Tiger and returns that object's
 * FeedTheCat text.
 */
using System;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Runtime.InteropServices;

[Serializable()]
[StructLayout(LayoutKind.Sequential)]
[Microsoft.SqlServer.Server.SqlUserDefinedType(Format.Native)]
public class Cat : INullable
{
    public int pawcount = 4;

    public override string ToString()
    {
        return "null";
    }

    public virtual bool IsNull
    {
        get
        {
            return true;
        }
    }

    public static Cat Null
    {
        get 
        {
            return new Cat();
        }
    }

    public static Cat Parse(SqlString s)
    {
        return (!s.IsNull && !s.Value.ToLower().Equals("null")) ? Cat.Null : Cat.Null;
    }

    [Microsoft.SqlServer.Server.SqlFunction]
    public static SqlString Method1(SqlString Param1)
    {
        // Tiger inherits FeedTheCat from Cat, so this call returns "Meow", and Param1 is never
        // read.
        return new Tiger().FeedTheCat("");
    }

    public SqlString FeedTheCat(SqlString Param1)
    {
        return "Meow";
    }
}
