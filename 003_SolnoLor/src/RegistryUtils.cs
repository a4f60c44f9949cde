using Microsoft.Win32;

namespace SolnoLor
{
    /// <summary>
    /// Kümmert sich um das Lesen und Schreiben von Einstellungen in die Registry
    /// </summary>
    public class RegistryUtils
    {
        /// <summary>
        /// This one field is reassigned by every Lesen and Schreiben call. It holds a closed key
        /// between calls.
        /// </summary>
        private static RegistryKey key;

        static RegistryUtils()
        {
            // CreateSubKey makes sure the key exists before the first Lesen or Schreiben. Those
            // methods only open it, and OpenSubKey returns null for a missing key.
            key = Registry.CurrentUser.CreateSubKey("Software\\Windows\\WMGrafikGenerator");
            key.Close();
        }

        /// <summary>
        /// Liest von einem bestehendem Schlüssel in der Registrie aus HKEY_CURRENT_USER
        /// unter dem Key "Software\\Windows\\WMGrafikGenerator"
        /// </summary>
        /// <param name="schluessel">Registery-Key, der gelesen werden soll</param>
        /// <returns>Inhalt des Schlüssels, wenn vorhanden, wenn nicht "leere Zeichenkette"</returns>
        public static string Lesen(string schluessel)
        {
            string rV = string.Empty;
            // Opened read-only; that is enough for GetValue.
            key = Registry.CurrentUser.OpenSubKey("Software\\Windows\\WMGrafikGenerator");
            // A missing value falls back to the given default "", so an unknown name yields an
            // empty string. Any stored value is returned via ToString.
            rV = key.GetValue(schluessel, "").ToString();
            // The key is closed after every read, so each call opens its own handle.
            key.Close();
            return rV;
        }

        /// <summary>
        /// Schreibt einen Inhalt von einem bestehenden Schlüssel in der Registry aus HKEY_CURRENT_USER
        /// unter dem Key "Software\\Windows\\WMGrafikGenerator".
        /// </summary>
        /// <param name="schluessel">Registry-Key, in dem geschrieben werden soll</param>
        /// <param name="value">Wert, der im Key gespeichert werden soll</param>
        public static void Schreiben(string schluessel, string value)
        {
            // The second argument true opens the key writable. SetValue needs this and fails on a
            // read-only key.
            key = Registry.CurrentUser.OpenSubKey("Software\\Windows\\WMGrafikGenerator", true);
            // The value is always stored as a string, so Lesen returns the same text back.
            key.SetValue(schluessel, value);
            key.Close();
        }
    }
}
