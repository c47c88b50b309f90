/*
 * WCF service contract with one operation that evaluates an expression string to a double.
 */
using System.ServiceModel;

namespace MathService
{
    [ServiceContractAttribute]
     public interface IMyCalculatorService
    {
        [OperationContract]
        double Calculator(string Expr);
    }

   
}
