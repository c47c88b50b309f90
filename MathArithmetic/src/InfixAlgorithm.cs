/*
 * Evaluates an infix arithmetic string with a number stack and an operator stack, reducing by
 * precedence, and is exported through MEF as an IAlgorithm.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Text.RegularExpressions;

namespace MathArithmetic
{
	[Export(typeof(IAlgorithm))]
	public class InfixAlgorithm : IAlgorithm
	{
		public double Calculate(string expression)
		{
			var numbers = new Stack<double>();
			// Read as if in parentheses.
			var operators = new Stack<char>(new[] { '(' });
			// The appended ')' closes the seeded '(', so every pending operator is reduced before
			// the final pop.
			foreach (Match token in Regex.Matches(expression + ")", @"[0-9.]+|\S"))
			{
				char c = token.Value[0];
				if (char.IsDigit(c))
					numbers.Push(double.Parse(token.Value, CultureInfo.InvariantCulture));
				else
				{
					// Equal rank also reduces, so 8-2-1 becomes (8-2)-1 = 5, and a ')' stops at
					// '(' because its rank is 0.
					while (c != '(' && Rank(operators.Peek()) >= Rank(c))
					{
						double right = numbers.Pop(), left = numbers.Pop();
						char op = operators.Pop();
						numbers.Push(op == '+' ? left + right : op == '-' ? left - right : op == '*' ? left * right : left / right);
					}
					if (c == ')')
						operators.Pop();
					else
						operators.Push(c);
				}
			}
			return numbers.Pop();
		}

		static int Rank(char c)
		{
			return c == '(' ? 0 : c == '*' || c == '/' ? 2 : 1;
		}
	}
}
