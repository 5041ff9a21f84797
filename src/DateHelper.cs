/*
 * Static helpers that convert between a zero-based day of the year and a DateTime, match text
 * against a decoded regular expression, build a two-year label counted from 1970, convert angles,
 * and read an enum member's Description attribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;

public static class DateHelper
{
    /// <summary>
    /// Cumulative day counts at the end of each month in a non-leap year. ToDate walks the table
    /// until the one-based day fits; for example, zero-based day 44 in 2027 gives February 14.
    /// </summary>
    private static readonly int[] MonthEnds = { 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334, 365 };

    /// <summary>
    /// A day past the end of the table returns default(DateTime): that is 365 in a non-leap year or
    /// 366 in a leap year. A negative day makes the DateTime constructor throw.
    /// </summary>
    public static DateTime ToDate(int day, int year)
    {
        if (DateTime.IsLeapYear(year) && day == 59)
        {
            return new DateTime(year, 2, 29);
        }
        // Later days in a leap year map onto the non-leap table one day earlier.
        if (!(DateTime.IsLeapYear(year) && day > 59))
        {
            day++;
        }
        int daysBefore = 0;
        for (int month = 1; month <= 12; month++)
        {
            if (day <= MonthEnds[month - 1])
            {
                return new DateTime(year, month, day - daysBefore);
            }
            daysBefore = MonthEnds[month - 1];
        }
        return default(DateTime);
    }

    /// <summary>
    /// The zero-based day that ToDate reads back as date: 30 June 2028 gives 181, 30 June 2027
    /// gives 180.
    /// </summary>
    public static short ToDay(DateTime date)
    {
        return (short)(date.DayOfYear - 1);
    }

    public static bool IsMatch(string date)
    {
        string pattern = StringResolver.DecodeString(-2052407274);
        Match match = Regex.Match(date, pattern);
        return match.Success;
    }

    public static string GetYearSpan(int leng)
    {
        // With leng 0 the result is 1970 and 1971 on either side of the decoded separator.
        int firstYear = 1970 + leng;
        int secondYear = firstYear + 1;
        return Convert.ToString(firstYear) + StringResolver.DecodeString(-2052456356) + Convert.ToString(secondYear);
    }

    public static double ToRadians(double x)
    {
        return x * Math.PI / 180d;
    }

    public static double ToDegrees(double x)
    {
        return x / Math.PI * 180d;
    }

    public static string GetDescription(Enum enm)
    {
        Type type = enm.GetType();
        // Flag combinations and undefined values have no member of that name, so their ToString
        // text is returned.
        MemberInfo[] members = type.GetMember(enm.ToString());
        if (members != null && members.Length > 0)
        {
            object[] attributes = members[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                return ((DescriptionAttribute)attributes[0]).Description;
            }
        }
        return enm.ToString();
    }
}
