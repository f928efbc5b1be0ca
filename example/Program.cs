/*
 * Sends two requests through the shared RequestCenter manager, where one PrintHandler prints
 * commands for the "print" facility and turns down the rest, then prints whether each request was
 * taken.
 */
using System;
using RequestCenter;

class PrintHandler : IRequestHandler
{
    public bool HandleRequest(IRequest request)
    {
        // Returning false for other facilities lets the manager offer the request to any other
        // registered handlers.
        if (request.Facility != "print")
        {
            return false;
        }
        Console.WriteLine("printed: " + request.Command);
        return true;
    }
}

class Program
{
    static void Main()
    {
        RequestCenter.RequestCenter.Manager.RegisterHandler(new PrintHandler());
        bool printTaken = RequestCenter.RequestCenter.Manager.HandleRequest(new Request() { Facility = "print", Command = "hello" });
        // PrintHandler declines "mail", so with no other handler registered here the output reads
        // "print: True, mail: False".
        bool mailTaken = RequestCenter.RequestCenter.Manager.HandleRequest(new Request() { Facility = "mail", Command = "send" });
        Console.WriteLine("print: " + printTaken + ", mail: " + mailTaken);
    }
}
