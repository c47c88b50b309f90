using System;
using System.Text.RegularExpressions;

namespace MathArithmetic
{
	public static class PreProcess
	{
		// p counts the open parentheses.
		static readonly Regex valid = new Regex(@"^\s*(?:(?:(?<p>\()\s*)*[0-9]+(?:\.[0-9]+)?\s*(?:(?<-p>\))\s*)*(?:[-+*/]\s*(?=\S)|$))+(?(p)(?!))$");

		public static void CheckExprValidate(string expression)
		{
			if (!valid.IsMatch(expression))
				throw new ArgumentException("Invalid expression");
		}
	}
}
