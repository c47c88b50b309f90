/*
 * Tests the calculator service on valid and malformed expressions, and checks that plug-in
 * discovery yields an InfixAlgorithm.
 */
using System;
using MathArithmetic;
using MathService;
using Xunit;

public class CalculatorTests
{
	[Fact]
	public void CalculatesValidExpression()
	{
		// (1+2)*3 - 4/8 - 1 = 9 - 0.5 - 1 = 7.5.
		Assert.Equal(7.5, new MyCalculatorService().Calculator("(1+2)*3 - 4/8 - 1"));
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

	[Fact]
	public void FindsInfixAlgorithm()
	{
		var plugIns = new AlgorithmPlugIns();
		plugIns.FindAllAlgorithmObjs();
		Assert.Contains(plugIns.AlgorithmObjs, a => a is InfixAlgorithm);
	}
}
