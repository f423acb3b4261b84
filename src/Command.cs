/*
 * Base for commands that turn a request of type T into a response of type U. Subclasses implement
 * execute, callers may replace the request, then Execute stores the result in Response and returns
 * the same instance for chaining. Dispose calls a virtual hook that is empty here.
 */
namespace Common
{
   using System;
   using log4net;

   public abstract class Command : IDisposable
   {
      protected static readonly ILog log = LogManager.GetLogger("Command");
      protected readonly string apiName;

      protected Command(string apiName)
      {
         this.apiName = apiName;
      }

      protected virtual void Dispose(bool disposing)
      {

      }

      public void Dispose()
      {
         Dispose(true);
      }

   }

   public abstract class Command<T,U> : Command
   where T : new()
   {
      protected abstract U execute(T request);

      protected Command(string apiName) : base(apiName)
      {
         // Request starts as a new T, so it is non-null.
         Request = new T();
      }

      public T Request { get; protected set; }

      public U Response { get; protected set; }

      public Command<T,U> Execute()
      {
         // If execute throws, Response keeps its earlier value.
         Response = execute(Request);
         return this;
      }

      public Command<T,U> SetRequestObject(T request)
      {
         Request = request;
         return this;
      }
   }
}
