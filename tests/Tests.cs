/*
 * Tests pin down how Cat, its subtype Tiger and the UserDefinedFunctions behave: parsing any
 * input, even real text, yields a null instance printing "null", and Calculate sums seed repeat
 * times per pass.
 */
using System.Data.SqlTypes;
using Xunit;

public class CatTests
{
    [Fact]
    public void ParseOfTextOrSqlNullGivesNullCat()
    {
        foreach (var input in new[] { new SqlString("Felix"), SqlString.Null })
        {
            Cat cat = Cat.Parse(input);
            Assert.IsType<Cat>(cat);
            Assert.True(cat.IsNull);
            Assert.Equal("null", cat.ToString());
        }
    }

    [Fact]
    public void TigerParseGivesTigerThatStaysNullThroughCat()
    {
        // The static type is Cat, but the runtime instance must still be a Tiger.
        Cat cat = Tiger.Parse(new SqlString("Khan"));
        Assert.IsType<Tiger>(cat);
        Assert.True(cat.IsNull);
        Assert.Equal("null", cat.ToString());
    }

    [Fact]
    public void Method1GivesMeow()
    {
        Assert.Equal("Meow", Cat.Method1(new SqlString("fish")).Value);
    }
}

public class FunctionTests
{
    [Theory]
    [InlineData(4, 3, 2, 24)]
    [InlineData(0, 3, 2, 0)]
    [InlineData(4, -1, 2, 0)]
    [InlineData(2, 1, int.MaxValue, -2)]
    public void CalculateAddsSeedRepeatTimesPasses(int passes, int repeat, int seed, int expected)
    {
        Assert.Equal(expected, UserDefinedFunctions.Calculate(passes, repeat, seed).Value);
    }

    [Fact]
    public void CalculateNothingGivesZero()
    {
        Assert.Equal(0, UserDefinedFunctions.CalculateNothing(4, 3, 2).Value);
    }
}
