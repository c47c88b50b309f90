/*
 * Rejects malformed arithmetic text with one regex by throwing ArgumentException.
 */
using System;
using System.Text.RegularExpressions;

namespace MathArithmetic
{
	public static class PreProcess
	{
		/// <summary>
		/// The balancing group p must end empty, so "(1" and "1)" both fail.
		/// </summary>
		public static void CheckExprValidate(string expression)
		{
			// p counts the open parentheses.
			if (!Regex.IsMatch(expression, @"^\s*(?:(?:(?<p>\()\s*)*[0-9]+(?:\.[0-9]+)?\s*(?:(?<-p>\))\s*)*(?:[-+*/]\s*(?=\S)|$))+(?(p)(?!))$"))
				throw new ArgumentException("Invalid expression");
		}
	}
}
