/*
 * Contract for a job set up from name-value pairs, then run with a cancellation token.
 */
namespace Common
{
   using System.Threading;

   public interface IRunnable
   {
      bool Configure(NameValue[] parameters);
      void Run(CancellationToken token);
   }
}
