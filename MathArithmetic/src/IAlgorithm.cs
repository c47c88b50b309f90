/*
 * Contract for evaluating an arithmetic expression string to a double.
 */
namespace MathArithmetic
{
	public interface IAlgorithm
	{
		double Calculate(string expression);
	}
}
