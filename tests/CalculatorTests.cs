using System;
using MathService;
using Xunit;

public class CalculatorTests
{
	[Theory]
	[InlineData("(1+2)*3 - 4/8", 8.5)]
	[InlineData("8-2-1", 5)]
	public void CalculatesValidExpressions(string expression, double expected)
	{
		Assert.Equal(expected, new MyCalculatorService().Calculator(expression));
	}

	[Theory]
	[InlineData("1+")]
	[InlineData("")]
	[InlineData("2(3)")]
	[InlineData("(1")]
	[InlineData("1)")]
	[InlineData("1..2")]
	public void RejectsInvalidExpressions(string expression)
	{
		Assert.Throws<ArgumentException>(() => new MyCalculatorService().Calculator(expression));
	}
}
