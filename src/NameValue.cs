/*
 * One mutable pair of name and value strings, the parameter type Configure takes.
 */
namespace Common
{
   public class NameValue
   {
      public string Name { get; set; }
      public string Value { get; set; }
   }
}
