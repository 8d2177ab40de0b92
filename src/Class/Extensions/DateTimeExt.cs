/*
 * Converts local DateTime values to and from seconds counted from local midnight, 1 January 1970.
 */
using System;

namespace WPF.Class.Extensions
{
  internal static class DateTimeExt
  {
    public static double ToTimestamp1970(this DateTime _dateTime)
    {
      var jan11970 = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
      return _dateTime.Subtract(jan11970).TotalSeconds;
    }

    public static DateTime ToDateTime1970(this double _timestamp)
    {
      var dt = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Local);
      // The epoch is Local and AddSeconds keeps that kind, so ToLocalTime leaves the sum
      // unchanged.
      return dt.AddSeconds(_timestamp).ToLocalTime();
    }
  }
}
