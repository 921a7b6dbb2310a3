/*
 * Converts between number text and a scaled integer with a decimal exponent, and between calendar
 * times and counts of seconds or days from midnight of 1 January 1980. ValPot keeps all its state
 * in static fields that every caller shares. A caller sets StrOrg and then reads IntVal, dzp and
 * Error, or sets IntVal and dzp and then reads StrOrg. Sek1980 holds no state, and its day-count
 * methods are built on its second-count methods.
 */
using System;

namespace VallaTix
{
    internal class ValPot
    {
        /// <summary>
        /// At most five significant digits go into the stored integer, and an integer part with
        /// more digits loses its lowest digits.
        /// </summary>
        static private int fDigits = 5;
        static private int fMaxVal = 32767;
        static private int fMinVal = -32768;
        static private bool fError = false;
        /// <summary>
        /// Count of decimal places: the value is fIntValue times ten to the power of minus fdzp. A
        /// negative count means trailing zeros, so 12345 with fdzp -2 stands for 1234500.
        /// </summary>
        static int fdzp;

        static int fIntValue; // Int ohne Dezimalpunkt
        static string fValStr;
        public static int IntVal
        {
            get { return fIntValue; }
            set { fIntValue = value; }
        }
        public static bool Error
        {
            get { return fError; }
        }
        public static int MaxVal
        {
            get { return fMaxVal; }
            set { fMaxVal = value; }
        }
        public static int MinVal
        {
            get { return fMinVal; }
            set { fMinVal = value; }
        }
        public static int dzp
        {
            set { fdzp = value; }
            get { return fdzp; }
        }
        public static int pot
        {
            get { return -fdzp; }
            set { fdzp = -value; }
        }


        /// <summary>
        /// Rebuilds the text from IntVal and dzp on every read and leaves Error alone. IntVal 1234
        /// with dzp 2 gives 12.34 in the current culture's format.
        /// </summary>
        public static string StrOrg
        {
            get
            {
                double val = fIntValue;

                val *= Math.Pow(10, pot);
                if (dzp < 0)
                {
                    val = Math.Round(val, 0);
                    fValStr = val.ToString("G"); 
                }
                else
                    fValStr = Math.Round(val, dzp).ToString("G");

                return fValStr;

            }
            set
            {
                double dval;
                int val;
                fdzp = 0;
                string valstr;
                bool neg;
                int len,add,shift;

                // Text that cannot be parsed sets Error and stores 0, with dzp already reset to 0.
                try
                {
                    dval = Convert.ToDouble(value);
                }
                catch (Exception)
                {
                    fError = true;
                    fValStr = "Error";
                    fIntValue = 0;
                    return;
                }

                neg = dval < 0;
                dval = Math.Abs(dval);
                val = (int)dval;
                dval = dval - val;
                len = val.ToString("G").Length;
                add = 0;

                if (val == 0)
                    len = 0;

                shift = 0;
                // Example: 1234567 drops two digits to 12345 with shift -2, so it reads back as
                // 1234500.
                while (len>fDigits)
                {
                    shift--;
                    val = val / 10;
                    len--;
                }

                // The fraction is rounded to the spare digits, and its text length minus the
                // leading zero and separator gives the decimals it needs. For 12.34 there are
                // three spare digits and the fraction rounds to 0.34, so two decimals are used,
                // val becomes 1234 and shift becomes 2. A fraction that rounds up to 1, as in
                // 12.99999, uses no decimals and carries into val, which becomes 13.
                if (len<fDigits)
                {
                    add = fDigits - len;
                    if (Math.Round(dval, add) > 0)
                    {
                        valstr = Math.Round(dval, add).ToString("G");
                        add = Math.Max(valstr.Length - 2, 0);
                    }
                    else
                        add = 0;

                    for (int i = 0; i < add; i++)
                    {
                        val *= 10;
                        dval *= 10;
                    }

                    dval = Math.Round(dval, 0);

                    val += (int)dval;

                    shift = add;
                }

                // The range test sees the magnitude before the sign is applied. An input such as
                // 40000 sets Error and stores 0.
                if (val>MaxVal || val<MinVal)
                {
                    fError = true;
                    fValStr = "Error";
                    fIntValue = 0;
                    return;
                }

                fError = false;
                if (neg)
                    fIntValue = -val;
                else
                    fIntValue = val;

                fdzp = shift;
                dval = fIntValue;

                dval *= Math.Pow(10, pot);
                if (dzp < 0)
                {
                    dval = Math.Round(dval, 0);
                    fValStr = dval.ToString("G");
                }
                else
                    fValStr = Math.Round(dval, dzp).ToString("G");
            }
        }
    }

    internal class Sek1980
    {
        //Konvertiert Winkalender- DateTime in Sekunden seit 1.1.1980   
        public static uint ToSek(DateTime WinDateTime)
        {
            // Adding 0.5 before the cast rounds to the nearest second.
            DateTime StartCal = new DateTime(1980, 1, 1, 0, 0, 0);
            return (uint)((WinDateTime - StartCal).TotalSeconds + 0.5);
        }
        // Konvertiert Sekunden seit 1.1.1980 in Winkalender-Zeit
        public static DateTime ToDateTime(uint Sek)
        {
            DateTime StartCal = new DateTime(1980, 1, 1, 0, 0, 0);
            return StartCal.AddSeconds(Sek);
        }
        //Konvertiert Windows-Zeit in Sekunden seit 1.1.1980
        public static uint SysTimeSek()
        {
            return ToSek(DateTime.Now);
        }
        //Konvertiert Winkalender in Datum seit 1.1.1980   
        public static UInt16 DateOnly(DateTime WinDateTime)
        {
            // Whole days, truncated: 1980-01-02 12:00 is 129600 seconds, which is day 1.
            return (UInt16)(ToSek(WinDateTime) / (24 * 60 * 60));
        }
        //Konvertiert Sekunden in Datum seit 1.1.1980   
        public static UInt16 DateOnly(uint Sek)
        {
            return (UInt16)(Sek / (24 * 60 * 60));
        }
        // Konvertiert Datum seit 1.1.1980 in Winkalender-Zeit
        public static DateTime DateToDateTime(UInt16 ADate)
        {
            // The result is always midnight of that day, and the multiplication is done in UInt32.
            return ToDateTime((UInt32)ADate * (24 * 60 * 60));
        }
    }
}
