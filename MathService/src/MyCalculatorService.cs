/*
 * Implements the calculator contract: each call runs the validity check on the expression, then
 * evaluates it with a new infix evaluator instance and returns its result.
 */
using MathArithmetic;

namespace MathService
{
    public class MyCalculatorService:IMyCalculatorService
    {
        public double Calculator(string expression)
        {
            //检验表达式是否有效
            PreProcess.CheckExprValidate( expression);
          
            //使用中序表达式进行计算
            InfixAlgorithm infixAlgorithm = new InfixAlgorithm();        
            return infixAlgorithm.Calculate(expression);           
        }



    }
}
