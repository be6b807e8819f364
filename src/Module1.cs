/*
 * Reads a whole number from the console and prints its factorial twice, once from a loop and once
 * from recursion, so the two results can be compared. Both functions take and return late-bound
 * objects, and the Visual Basic runtime helpers do their arithmetic and comparisons.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace ConsoleApplication1
{
    static class Module1
    {
        [STAThread]
        public static void Main()
        {
            Console.WriteLine("This program calls two functions.");
            Console.WriteLine("");
            Console.WriteLine("The 1st is: factional_itt(n)");
            Console.WriteLine("- it uses ITTERATION to give you the factorial of an integer you supply");
            Console.WriteLine("The 2nd is: factional_rec(n)");
            Console.WriteLine("- it uses RECURSION to give you the factorial of an integer you supply");
            Console.WriteLine("");
            Console.Write("Please supply a positve whole number: ");
            // Non-numeric input makes this conversion throw, so nothing after it is printed.
            int n = Conversions.ToInteger(Console.ReadLine());
            Console.WriteLine(Operators.ConcatenateObject("USING ITTERATION: The factorial of " + n + " is :", factorial_itt(n)));
            Console.WriteLine(Operators.ConcatenateObject("USING RECURSION: The factorial of " + n + " is :", factorial_rec(n)));
            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }
        public static object factorial_itt(object n)
        {
            object i = 1;
            object result = 1;
            object loopState = null;
            // The loop runs i from 1 to n. When n is below 1 it never runs, so result stays 1. For
            // n = 4 it computes 1*1*2*3*4 = 24.
            if (ObjectFlowControl.ForLoopControl.ForLoopInitObj(i, 1, n, 1, ref loopState, ref i))
            {
                do
                {
                    result = Operators.MultiplyObject(result, i);
                }
                while (ObjectFlowControl.ForLoopControl.ForNextCheckObj(i, loopState, ref i));
            }
            return result;
        }
        public static object factorial_rec(object n)
        {
            // Any n of 0 or less returns 1, matching the loop. For n = 3 this gives 3*2*1*1 = 6.
            if (Operators.ConditionalCompareObjectLessEqual(n, 0, false))
                return 1;
            else
            {
                return Operators.MultiplyObject(n, factorial_rec(Operators.SubtractObject(n, 1)));
            }
        }
    }
}
