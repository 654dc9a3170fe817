/*
 * Converts resistor values between numbers and strings with a k or M suffix, one method formatting
 * and the string extension parsing back.
 */
using System;
using System.Collections.Generic;

namespace PR_Function
{
    public static class StaticF
    {
        public static string ResistorConvert(double dValue)
        {
            string sResult;

            // Values of a million or more get M, e.g. 4700000 becomes 4.7M; 1500 becomes 1.5k.
            if (dValue >= 1000000)
            {
                dValue = dValue / 1000000;
                sResult = dValue.ToString() + "M";
            }
            else if (dValue >= 1000)
            {
                dValue = dValue / 1000;
                sResult = dValue.ToString() + "k";
            }
            else sResult = dValue.ToString();

            return sResult;
        }

        public static double ResistorConvert(this string sValue)
        {
            double dMultiple = 1;                        

            // M is checked before k, and Remove drops the suffix and everything after it, so
            // "4.7M" parses as 4.7 × 1000000.
            if (sValue.IndexOf('M') != -1)
            {
                dMultiple = 1000000;
                sValue = sValue.Remove(sValue.IndexOf('M'));
            }
            else if (sValue.IndexOf('k') != -1)
            {
                dMultiple = 1000;
                sValue = sValue.Remove(sValue.IndexOf('k'));
            }

            return Convert.ToDouble(sValue) * dMultiple;
        }

        public static double ToDouble(this string sValue)
        {
            return Convert.ToDouble(sValue);
        }
    }
}
