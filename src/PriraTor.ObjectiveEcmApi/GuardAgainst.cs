/*
 * Checks string arguments and returns them unchanged, so a check can sit inside an assignment.
 * Null, empty or (for NullOrWhitespace) whitespace-only input throws ArgumentNullException.
 */
using System.Runtime.CompilerServices;

namespace PriraTor.ObjectiveEcmApi
{
  /// <summary>
  /// Wrapper functions to allow guard clauses to be inlined.
  /// </summary>
  static class GuardAgainst
  {
    /// <summary>
    /// member_name becomes the exception's parameter name. If the caller omits it, the compiler
    /// supplies the calling member's name.
    /// </summary>
    public static string NullOrEmpty(string value, [CallerMemberName] string? member_name = null)
    {
      if (string.IsNullOrEmpty(value))
      {
        throw new ArgumentNullException(member_name, "Value must not be null or empty");
      }
      return value;
    }

    public static string NullOrWhitespace(string value, [CallerMemberName] string? member_name = null)
    {
      if (string.IsNullOrWhiteSpace(value))
      {
        throw new ArgumentNullException(member_name, "Value must not be null or whitespace");
      }
      return value;
    }
  }
}
