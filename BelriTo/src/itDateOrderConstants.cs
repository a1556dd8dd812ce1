/*
 * Names the three day, month and year orders a date can be written in.
 */
using System;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [Guid("08BD16DA-AEFE-4CD5-819A-3FC1F8D25D88")]
    public enum itDateOrderConstants
    {
        MonthDayYear = 0,
        DayMonthYear = 1,
        YearMonthDay = 2,
    }
}
