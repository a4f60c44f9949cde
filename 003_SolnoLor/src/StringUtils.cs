/*
 * Static helpers that turn numbers, dates and nullable values into display strings, test whether
 * strings parse as numeric or date types, pad or cut text to a fixed width, wrap text at spaces,
 * and convert strings to nullable numbers using -1, zero and empty as special cases. Most methods
 * work alone. The Numeric* converters all use IsNumeric as a gate before calling Convert.To*.
 * NumericStringOhneKomma builds on NumericString, and BetragGeschuetzt builds on DoubleToString.
 * The decimal overloads cast to double and delegate. Formatting and parsing follow the current
 * culture, except in IsNumeric, which parses with invariant settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace SolnoLor
{
    public static class StringUtils
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string entblanken(string pEingabe)
        {
            // Removes only the plain space character, so tabs and other whitespace stay. A null
            // input throws.
            return pEingabe.Replace(" ", "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MakeFileNameSave(this string eingabe)
        {
            // Joins the characters that are invalid in file names and in paths; a character in
            // both sets is removed twice, which does no harm. The result may be empty if every
            // character was invalid.
            string invalid = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());

            foreach (char c in invalid)
            {
                eingabe = eingabe.Replace(c.ToString(), "");
            }

            return eingabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FesteLaenge(string eingabe, string lueckenfueller, int laenge, bool rechtsbuendig)
        {
            string p_return = "";
            // The input is trimmed before measuring. For example, "  123 " with filler "0", width
            // 5 and right alignment gives "00123", and "abcdefg" at width 3 gives "efg"
            // right-aligned or "abc" left-aligned.
            eingabe = eingabe.Trim();
            if (rechtsbuendig)
            {
                if (eingabe.Length > laenge)
                {
                    p_return = eingabe.Substring(eingabe.Length - laenge);
                }
                else
                {
                    // Only the first character of lueckenfueller is used. An empty filler throws
                    // here whenever padding is needed.
                    p_return = eingabe.PadLeft(laenge, lueckenfueller.ToCharArray()[0]);
                }
            }
            else
            {
                if (eingabe.Length > laenge)
                {
                    p_return = eingabe.Substring(0, laenge);
                }
                else
                {
                    p_return = eingabe.PadRight(laenge, lueckenfueller.ToCharArray()[0]);
                }
            }

            return p_return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ByteToString(byte pEingabe)
        {
            return pEingabe.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DateToString(DateTime pEingabe)
        {
            string p_rueckgabe = "";

            // Builds dd.MM.yyyy by hand, so the result does not depend on the current culture. Day
            // and month below 10 get a leading zero; the year is not padded.
            if (pEingabe.Day < 10) p_rueckgabe += "0";
            p_rueckgabe += pEingabe.Day + ".";

            if (pEingabe.Month < 10) p_rueckgabe += "0";
            p_rueckgabe += pEingabe.Month + ".";

            p_rueckgabe += pEingabe.Year;

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string WaehrungToString(decimal pEingabe)
        {
            // The cast to double can drop digits of very large or very precise decimals before
            // formatting.
            return WaehrungToString((double)pEingabe);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string WaehrungToString(double pEingabe)
        {
            // "n2" gives group separators and two rounded decimals in the current culture, e.g.
            // 1234.5 becomes "1,234.50" under en-US or "1.234,50" under de-DE.
            string p_rueckgabe = pEingabe.ToString("n2");

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DoubleToString(double pEingabe)
        {
            // Like the currency format but with three decimals, e.g. 2.5 becomes "2.500" under
            // en-US.
            string p_rueckgabe = pEingabe.ToString("n3");

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IntToString(int pEingabe)
        {
            string p_rueckgabe = pEingabe.ToString();

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ShortToString(short pEingabe)
        {
            string p_rueckgabe = pEingabe.ToString();

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BetragGeschuetzt(double p_eingabe, int p_breite)
        {
            string p_rueckgabe = "";
            // The value is formatted with three decimals and then padded on the left with spaces
            // up to p_breite. For example, 12.5 at width 10 gives "12.500" plus four leading
            // spaces. A value longer than the width is returned whole, not cut.
            string p_wert = DoubleToString(p_eingabe);

            for (int i = 0; i < p_breite - p_wert.Length; i++)
            {
                p_rueckgabe += " ";
            }


            return p_rueckgabe + p_wert;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BetragGeschuetzt(decimal p_eingabe, int p_breite)
        {
            return BetragGeschuetzt((double)p_eingabe, p_breite);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ProzentToString(double pEingabe)
        {
            // The input is in percent units (12.5 means 12.5 %). It is divided by 100 because the
            // "P2" format multiplies by 100 again.
            pEingabe /= 100;

            // "P2" applies the culture's percent pattern with two decimals, so 12.5 becomes 0.125
            // and is shown as 12.50 with a percent sign.
            string p_rueckgabe = pEingabe.ToString("P2");

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isEmpty(string p_eingabe)
        {
            // A string of only whitespace counts as not empty.
            if (string.IsNullOrEmpty(p_eingabe))
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isNull(object p_eingabe)
        {
            if (p_eingabe == null)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isDate(string p_eingabe)
        {
            try
            {
                // Parses with the current culture. A null input raises an exception that the catch
                // turns into false, as in the other is* checks below.
                DateTime.Parse(p_eingabe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isByte(string p_eingabe)
        {
            try
            {
                // Only 0 to 255 pass; "256" overflows and "-1" fails, both giving false.
                byte.Parse(p_eingabe);
                return true;
            }
            catch
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isDecimal(string p_eingabe)
        {
            try
            {
                decimal.Parse(p_eingabe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isDouble(string p_eingabe)
        {
            try
            {
                double.Parse(p_eingabe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isShort(string p_eingabe)
        {
            try
            {
                short.Parse(p_eingabe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInt(string p_eingabe)
        {
            try
            {
                int.Parse(p_eingabe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsIntGroesser0(string p_eingabe)
        {
            try
            {
                int p_test = int.Parse(p_eingabe);
                // Zero and negative numbers give false; leading zeros such as "007" still pass.
                if (p_test > 0) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// zerlegt den aktuellen Text in Zeilen der angegebenen Länge ( bricht nur am Zwischenraum ) und gibt als Array zurück
        /// </summary>
        /// <param name="text"></param>
        /// <param name="zeilenlaenge"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] zerlegeText(string text, int zeilenlaenge)
        {
            // Returns an empty array for null or empty text, and a one-line array when the text
            // already fits.
            System.Collections.ArrayList p_rueckgabe = new System.Collections.ArrayList();

            if (string.IsNullOrEmpty(text))
            {
            }
            else
            {
                if (text.Length <= zeilenlaenge)
                {
                    p_rueckgabe.Add(text);
                }
                else
                {
                    bool p_stop = false;
                    while (!p_stop)
                    {
                        // Takes zeilenlaenge + 1 characters so that a space directly after a full
                        // line can still serve as the break point. The length check at the end of
                        // each pass makes sure the text is at least that long here.
                        string p_zeile = text.Substring(0, zeilenlaenge + 1);

                        int p_Sonderzeichenindex = p_zeile.LastIndexOf(" ");

                        // With no space to break at, the whole remaining text becomes one line,
                        // even though it is longer than the limit.
                        if (p_Sonderzeichenindex < 0)
                        {
                            p_rueckgabe.Add(text);
                            break;
                        }
                        else
                        {
                            p_rueckgabe.Add(p_zeile.Substring(0, p_Sonderzeichenindex));

                            // Drops the consumed line and the break space. For example, "aaa bbb
                            // ccc" at length 5 yields "aaa", then "bbb", then "ccc" once the rest
                            // fits.
                            text = text.Substring(p_Sonderzeichenindex, text.Length - p_Sonderzeichenindex).Trim();

                            if (text.Length <= zeilenlaenge)
                            {
                                p_rueckgabe.Add(text);
                                break;
                            }
                        }
                    }
                }
            }

            return (string[])p_rueckgabe.ToArray(typeof(System.String));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string InWorten(double p_zahl, int p_breite)
        {
            // Only the integer part of the absolute value is spelled out, so any fraction is
            // dropped.
            long xWert = (long)Math.Floor(Math.Abs(p_zahl));
            string sWert = xWert.ToString();
            string p_rueckgabe = "";

            string[] p_worte = new[] { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine" };

            if (p_zahl < 0)
            {
                // Negative inputs start with "minus", even when the integer part is 0: -0.5 gives
                // "minus-zero".
                p_rueckgabe = "minus";
            }

            for (int i = 0; i < sWert.Length; i++)
            {
                string xString = sWert.Substring(i, 1);

                if (xString != " ")
                {
                    int xInt = Convert.ToInt16(xString);

                    // Each digit adds a dash and its English word. For example, -42.9 gives
                    // "minus-four-two", and a positive 42 gives "-four-two".
                    p_rueckgabe = p_rueckgabe + "-" + p_worte[xInt];
                }
            }

            // Pads with dashes up to p_breite and never shortens. With width 20, "minus-four-two"
            // (14 characters) gets six more dashes.
            for (int i = p_rueckgabe.Length; i < p_breite; i++)
            {
                p_rueckgabe += "-";
            }

            return p_rueckgabe;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string InWorten(decimal p_zahl, int p_breite)
        {
            return InWorten((double)p_zahl, p_breite);
        }

        /// <summary>
        /// prüft ob der Wert ein Int größer 0 ist oder von bis ist wobei die Werte auch größer 0 sein müssen.
        /// </summary>
        /// <param name="p_Eingabe"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsVonBisGroesser0(string p_Eingabe)
        {
            // A single positive integer such as "5" is accepted at once.
            if (IsIntGroesser0(p_Eingabe)
                && !p_Eingabe.Trim().StartsWith("-")
                && !p_Eingabe.Trim().StartsWith("<")
                )
            {
                return true;
            }
            else
            {
                // Otherwise the input is treated as a range and split at its first dash, so "3-7"
                // gives "3" and "7". Input with no dash is rejected.
                int p_index = p_Eingabe.IndexOf("-");
                if (p_index < 0) { return false; }


                string p_von = p_Eingabe.Substring(0, p_index).Trim();
                string p_bis = p_Eingabe.Substring(p_index + 1, p_Eingabe.Length - p_index - 1).Trim();

                // A part such as "0" fails here because it is not a positive integer and starts
                // with neither "-" nor "<". So "0-5" gives false.
                if (!IsIntGroesser0(p_von)
                    && !p_von.Trim().StartsWith("-")
                    && !p_von.Trim().StartsWith("<")
                    )
                {
                    return false;
                }

                if (!IsIntGroesser0(p_bis)
                    && !p_bis.Trim().StartsWith("-")
                    && !p_bis.Trim().StartsWith("<")
                    )
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// gibt den ungerufene Monatsnamen mit Hilfe des Datums Monatszahl zurück
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DateToMonatsnamen(DateTime d)
        {
            string p_rueckgabe = "";

            // Maps the month number to its German name. Month is always 1 to 12, so one case
            // always matches.
            switch (d.Month)
            {
                case 1:
                    p_rueckgabe = "Januar";
                    break;
                case 2:
                    p_rueckgabe = "Februar";
                    break;
                case 3:
                    p_rueckgabe = "März";
                    break;
                case 4:
                    p_rueckgabe = "April";
                    break;
                case 5:
                    p_rueckgabe = "Mai";
                    break;
                case 6:
                    p_rueckgabe = "Juni";
                    break;
                case 7:
                    p_rueckgabe = "Juli";
                    break;
                case 8:
                    p_rueckgabe = "August";
                    break;
                case 9:
                    p_rueckgabe = "September";
                    break;
                case 10:
                    p_rueckgabe = "Oktober";
                    break;
                case 11:
                    p_rueckgabe = "November";
                    break;
                case 12:
                    p_rueckgabe = "Dezember";
                    break;
            }

            return p_rueckgabe;
        }


        #region Umwandeln von String in Kommazahlen
        /// <summary>
        /// Codiervorschrift zum Umwandeln von String-Kommazahlen in normal formatierte Strings
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NumericString( this string ss, string sFormat = "{0:#,##0.00}")
        {
            double zahl;
            string ans = string.Empty;
            // Parses with the current culture. On success the number is reformatted with sFormat,
            // whose default gives grouping and two decimals, e.g. "1234.5" becomes "1,234.50"
            // under en-US. Input that does not parse, null included, is returned unchanged.
            if (Double.TryParse(ss, out zahl)) ans = string.Format(System.Globalization.CultureInfo.CurrentCulture.NumberFormat, sFormat, zahl);
            else
            {
                ans = ss;
            }
            return ans;
        }
        #endregion
        #region Umwandeln von Nullable Decimal in Prozentzahlen
        /// <summary>
        /// Codiervorschrift zum Umwandeln von String-Kommazahlen in normal formatierte Strings
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NumericStringProzent(this decimal? mydecimal, string sFormat = "{0:#,##0.######}")
        {
            if (mydecimal.HasValue)
            {
                // The default format shows up to six decimals and drops trailing zeros, so 12.5
                // becomes "12.5" under en-US and 3 becomes "3".
                return string.Format(System.Globalization.CultureInfo.CurrentCulture.NumberFormat, sFormat, mydecimal);
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion
        #region Umwandeln von Nullable Decimal in Prozentzahlen ohne oder mit zwei Kommastellen
        /// <summary>
        /// Codiervorschrift zum Umwandeln von String-Kommazahlen in normal formatierte Strings
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NumericStringOhneOderZweiKomma(this decimal? mydecimal)
        {
            if (mydecimal.HasValue)
            {
                string m_Format = "{0:#,##0.######}";
                if (!string.Format(System.Globalization.CultureInfo.CurrentCulture.NumberFormat, "{0:#,##0.######}", mydecimal).EndsWith("00"))
                {
                    m_Format += " %";
                }
                else
                {
                    m_Format += " %";
                }
                // The result is the value with up to six decimals followed by " %", e.g. 7.25
                // becomes "7.25 %" under en-US.
                return string.Format(System.Globalization.CultureInfo.CurrentCulture.NumberFormat, m_Format, mydecimal);
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? NumericInteger(this string ss)
        {
            // There are three outcomes: an empty string gives null, numeric text gives its value,
            // and any other text gives 0. A null input throws inside IsNumeric.
            if (ss == string.Empty) return null;
            else if (ss.IsNumeric()) return Convert.ToInt32(ss);
            else return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool NumericBool(this string ss)
        {
            // Only an empty string, "0" and "false" in any letter case give false; any other text,
            // such as "no", gives true.
            if (ss == string.Empty || ss == "0" || ss.ToLower() == "false") return false;
            else return true;
        }

        /// <summary>
        /// Codiervorschrift zum Umwandeln von String-Kommazahlen in normal formatierte Strings
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NumericStringMitLeer(this string ss, string sFormat = "{0:#,##0.00}")
        {
            double zahl;
            string ans = string.Empty;
            // When parsing fails, TryParse sets zahl to 0, so the zero check below blanks
            // non-numeric input as well as real zero values.
            if (Double.TryParse(ss, out zahl)) ans = string.Format(System.Globalization.CultureInfo.CurrentCulture.NumberFormat, sFormat, zahl);
            else
            {
                ans = ss;
            }

            if (zahl == 0)
            {
                ans = "";
            }

            return ans;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NumericStringOhneKomma(this string ss)
        {
            // Non-numeric text gives an empty string. Numeric text is rounded to a whole number
            // through the "{0:0}" format, e.g. "12.6" becomes "13" under en-US.
            if(!ss.IsNumeric())
            {
                return "";
            }
            else
            {
                return ss.NumericString("{0:0}");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? NumericDouble(this string ss)
        {
            // Follows the same three-way rule as NumericInteger: empty gives null, numeric gives
            // its value, and anything else gives 0.
            if (ss == string.Empty) return null;
            else if (ss.IsNumeric()) return Convert.ToDouble(ss);
            else return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal? NumericDecimal(this string ss)
        {
            // Follows the same three-way rule, converting with the current culture into decimal.
            if (ss == string.Empty) return null;
            else if (ss.IsNumeric()) return Convert.ToDecimal(ss);
            else return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long? NumericLong(this string ss)
        {
            // Follows the same three-way rule, converting into long.
            if (ss == string.Empty) return null;
            else if (ss.IsNumeric()) return Convert.ToInt64(ss);
            else return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long? NumericLongFromKeyWithNullOrMinusEins(this string ss)
        {
            // Unlike NumericLong, only values above zero are returned. Empty or non-numeric text,
            // 0, -1 and every other negative value all give null.
            if (ss == string.Empty) return null;
            else 	if (ss.IsNumeric()) 
		{
			long test=Convert.ToInt64(ss);
			if (test >0)
			{
				return test;
			}
            return null;
            } 
			else return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? NumericIntegerFromKeyWithNullOrMinusEins(this string ss)
        {
            // Follows the same rule as the long version but converts into int: only positive
            // values are kept, and everything else gives null.
            if (ss == string.Empty) return null;
            else 	if (ss.IsNumeric()) 
		{
			int test=Convert.ToInt32(ss);
			if (test >0)
			{
				return test;
			}
            return null;
            } 
			else return null;
        }

        /// <summary>
        /// konvertiert den String in eine nicht nullbare Long-Zahl und setzt
        /// -1 auf 0 (Neuanlage)
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long NumericLongID(this string ss)
        {
            // The value -1 and any non-numeric text both give 0. Other negative values are
            // returned unchanged.
            if (ss.IsNumeric())
                if (Convert.ToInt64(ss) == -1)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt64(ss);
                }
            else return 0;
        }

        /// <summary>
        /// konvertiert den String in eine nicht nullbare Integer-Zahl und setzt
        /// -1 auf 0 (Neuanlage)
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int NumericIntegerID(this string ss)
        {
            // Follows the same rule in int: -1 and non-numeric text give 0, and other values pass
            // through.
            if (ss.IsNumeric())
                if (Convert.ToInt32(ss) == -1)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(ss);
                }
            else return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int? NumericIntegerIDWithNullBeiMinusEins(this string ss)
        {
            // Here -1 gives null, but non-numeric text, the empty string included, gives 0 rather
            // than null.
            if (ss.IsNumeric())
                if (Convert.ToInt32(ss) == -1)
                {
                    return null;
                }
                else
                {
                    return Convert.ToInt32(ss);
                }
            else return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNumeric(this string s)
        {
            double zahl;
            var tmp = s;
            // Dots and degree signs are removed before the invariant parse. So "12°" passes, and
            // "1.234,5" becomes "1234,5", which parses because the comma is the invariant group
            // separator.
            tmp = tmp.Replace(".", "");
            tmp = tmp.Replace("°", "");
            // NumberStyles.Any also accepts surrounding whitespace, signs, parentheses, exponents
            // and a currency symbol.
            var ans = Double.TryParse(tmp, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out zahl);
            return ans;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToShortDateOrEmptyString(this DateTime? datum)
        {
            if (datum.HasValue)
            {
                // Uses the current culture's short date pattern.
                return datum.Value.ToShortDateString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// fügt für DateTime imer Ausgabe
        /// </summary>
        /// <param name="datum"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToLongDateOrEmptyString(this DateTime? datum)
        {
            if (datum.HasValue)
            {
                // A year of 1 marks DateTime.MinValue, the default value, which is shown as empty.
                // Other values use ToString(), which prints the date and the time in the current
                // culture.
                if (datum.Value.Year > 1)
                {
                    return datum.Value.ToString();
                }
                return string.Empty;
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// checkt, ob die Eingabe ein korrektes DateTime String ist
        /// </summary>
        /// <param name="dateString"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime? ToDateTimeOrNull(this string dateString)
        {
            // Null, empty and whitespace-only input give null without trying to parse. Other input
            // is parsed with the current culture.
            if (String.IsNullOrEmpty((dateString ?? "").Trim())) return null;
            DateTime dt;
            if (DateTime.TryParse(dateString, out dt)) return dt;
            return null;
        }



    }
}
