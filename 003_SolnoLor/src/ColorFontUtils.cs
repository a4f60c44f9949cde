/*
 * Converts fonts and colors to and from strings through their framework type converters, so they
 * can be stored as text and read back. Reading falls back to Arial 10 for an empty font string and
 * to white for an empty or unreadable color string. A color string containing "(" after its first
 * character is read as three integers instead of going through the converter. MitDefault
 * substitutes a default value for an empty key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolnoLor
{
    public class ColorFontUtils
    {
        public static string Fonts2String(Font fd)
        {
            // The sample font only serves to look up the Font type converter, which then formats
            // fd.
            Font f = new Font("Arial", (float)10);
            TypeConverter converter = TypeDescriptor.GetConverter(f);

            return converter.ConvertToString(fd);
       }


        public static Font FontsFromString(string sFont)
        {
            // Null or empty input gives Arial 10 instead of reaching the converter.
            if (string.IsNullOrEmpty(sFont))
                return new Font("Arial", (float)10);
            Font f = new Font("Arial", (float)10);
            TypeConverter converter = TypeDescriptor.GetConverter(f);

            return (Font)converter.ConvertFromString(sFont);
        }

        public static string Color2String(Color c)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(new Color());

            return converter.ConvertToString(c);
        }

        /// <summary>
        /// The alpha comes from transparenz and the RGB from the string. Color.FromArgb throws for
        /// an alpha outside 0..255, and that call is outside the try below.
        /// </summary>
        public static Color ColorFromString(int transparenz, string c)
        {
            return Color.FromArgb(transparenz, ColorFromString(c));
        }

        public static Color ColorFromString(string c)
        {
            try
            {
                if (string.IsNullOrEmpty(c))
                    return Color.White;
                TypeConverter converter = TypeDescriptor.GetConverter(new Color());

                // IndexOf > 0 means a "(" at position 0 does not take this path.
                // RemoveEmptyEntries drops empty pieces, so "10(20(30" gives the parts 10, 20 and
                // 30, which become RGB (10,20,30).
                if (c.IndexOf("(") > 0)
                {
                    string[] farbwerte = c.Split(new String[] { "(" }, StringSplitOptions.RemoveEmptyEntries);
                    return Color.FromArgb(Convert.ToInt32(farbwerte[0]), Convert.ToInt32(farbwerte[1]), Convert.ToInt32(farbwerte[2]));
                }


                return (Color)converter.ConvertFromString(c);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler: " + ex.Message);
                return Color.White;
            }
        }
        public static string MitDefault(string sKey, string sDefault)
        {
            // Only the exact empty string takes the default; a null sKey is returned unchanged.
            if (sKey == string.Empty)
            {
                return sDefault;
            }
            else
            {
                return sKey;
            }
        }

    }
}
