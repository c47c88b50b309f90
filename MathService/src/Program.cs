/*
 * Hosts the calculator service over HTTP until a console line is read.
 */
using System;
using System.ServiceModel;
using MathService;

class Program
{
    static void Main()
    {
        new ServiceHost(typeof(MyCalculatorService), new Uri("http://localhost:8733/MathService")).Open();
        Console.ReadLine();
    }
}
