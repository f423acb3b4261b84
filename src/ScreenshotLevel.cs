namespace Common
{
   /// <summary>
   /// take screenshot based on log level
   /// </summary>
   public enum ScreenshotLevel
   {
      /// <summary>
      /// Values rise from zero in declared order, so Off is highest.
      /// </summary>
      Debug,
      Info,
      Error,
      Off
   }
}
