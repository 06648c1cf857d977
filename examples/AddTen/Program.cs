using System;
using WELROFEN.AplEngine;

// Adds 10 to a vector and prints it. Without a licence file beside WELROFEN.AplEngine.dll the
// engine shows its warning box, then refuses the call.
class Program
{
    static void Main()
    {
        try
        {
            int[] result = new[] { 1, 2, 3 }.APlus(10);
            Console.WriteLine(result.AThorn());
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
        }
    }
}
