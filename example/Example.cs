/*
 * Prints the squares of 1 to a count taken from the first argument, through one reused Square
 * command, and exits 1 if Configure rejects the count, else 0.
 */
#:project ../src
using System;
using System.Threading;
using Common;

log4net.Config.BasicConfigurator.Configure();
var squares = new Squares();
if (!squares.Configure(new[] { new NameValue { Name = "count", Value = args.Length > 0 ? args[0] : null } }))
{
   Console.Error.WriteLine("The count is missing or not a whole number from 1 up.");
   return 1;
}
squares.Run(CancellationToken.None);
return 0;

/// <summary>
/// Squares a number and logs what it does.
/// </summary>
class Square : Command<int, int>
{
   public Square() : base("square")
   {
   }

   protected override int execute(int request)
   {
      log.Info($"{apiName} {request}");
      // Fits in int only up to 46340, whose square is 2147395600.
      return request * request;
   }
}

/// <summary>
/// Prints the squares of 1 to count.
/// </summary>
class Squares : IRunnable
{
   int count;

   public bool Configure(NameValue[] parameters)
   {
      var setting = Array.Find(parameters, p => p.Name == "count");
      // A missing argument gives null, which TryParse rejects; "3" passes, "0" or "abc" fail.
      return int.TryParse(setting?.Value, out count) && count > 0;
   }

   public void Run(CancellationToken token)
   {
      using (var square = new Square())
      {
         // Cancellation is checked before each square.
         for (int i = 1; i <= count && !token.IsCancellationRequested; i++)
         {
            Console.WriteLine($"{i} squared is {square.SetRequestObject(i).Execute().Response}");
         }
      }
   }
}
