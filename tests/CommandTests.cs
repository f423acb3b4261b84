/*
 * Checks Command through a Length subclass: Execute with no request, chaining by SetRequestObject
 * and Execute, the stored Response, and Dispose reaching Dispose(bool).
 */
namespace Common.Tests
{
   using System.Text;
   using Xunit;

   public class CommandTests
   {
      class Length : Command<StringBuilder, int>
      {
         public bool Disposed;

         public Length() : base("length")
         {
         }

         protected override int execute(StringBuilder request) => request.Length;

         /// <summary>
         /// Stores disposing, so true shows Dispose() passed true.
         /// </summary>
         protected override void Dispose(bool disposing) => Disposed = disposing;
      }

      [Fact]
      public void ExecutesRequestsAndDisposes()
      {
         var command = new Length();
         // No request set: expects 0.
         Assert.Equal(0, command.Execute().Response);
         Assert.Same(command, command.SetRequestObject(new StringBuilder("abc")).Execute());
         Assert.Equal(3, command.Response);
         command.Dispose();
         Assert.True(command.Disposed);
      }
   }
}
