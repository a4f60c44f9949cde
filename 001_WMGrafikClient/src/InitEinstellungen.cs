/*
 * Sets up the folder layout and registry path entries for the application, and hands out the
 * location of the SQLite setup database. InitPfade fills in three registry path keys with defaults
 * under the shared Documents folder or the startup folder, but only where a key is still empty.
 * The setup database property then reads two of those keys, so InitPfade should run before it is
 * first used.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SolnoLor;


namespace WMGrafikClient
{
  public class InitEinstellungen
  {
    public static string ProgrammName { get { return "Referenzschuss & Prüfschuss"; } }
    /// <summary>
    /// Returns the setup database path under SetupDatenbankPfad. If no file exists there yet, it
    /// first copies the template of the same name from ProgrammPfad, so every caller gets an
    /// existing file. File.Copy throws if the template itself is missing.
    /// </summary>
    public static string sSQLiteScheibenSetupDatei { get {
                                                                            string sDatei = RegistryUtils.Lesen("SetupDatenbankPfad") + "\\WMScheibeSetup.sqlite";
                                                                            if (!File.Exists(sDatei))
                                                                            {
                                                                              File.Copy(RegistryUtils.Lesen("ProgrammPfad")+ "\\WMScheibeSetup.sqlite",sDatei);
                                                                            }
                                                                            return sDatei;
                                                                           } 
                                                    }

    
    /// <summary>
    /// Builds the base folder by appending ProgrammName directly to "References" with no separator.
    /// The result is one folder, not a subfolder. Directory.CreateDirectory does nothing if the
    /// folder already exists.
    /// </summary>
    public static void InitPfade()
    { 
      Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + @"\References" + ProgrammName);
      
      // Each key is seeded, and its folder created, only when empty. A path the user has already
      // set is never overwritten, and its folder is not created here.
      if (RegistryUtils.Lesen(@"DatenbankPfad") == string.Empty)
      {
        RegistryUtils.Schreiben(@"DatenbankPfad", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + @"\References"+ ProgrammName + @"\Datenbank");
        Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + @"\References"+ ProgrammName + @"\Datenbank");
      }

      if (RegistryUtils.Lesen(@"ProgrammPfad") == string.Empty)
      {
        RegistryUtils.Schreiben(@"ProgrammPfad", Application.StartupPath + @"\DatenbankVorlage");
        Directory.CreateDirectory(Application.StartupPath + @"\DatenbankVorlage");
      }

      if (RegistryUtils.Lesen(@"SetupDatenbankPfad") == string.Empty)
      {
        RegistryUtils.Schreiben(@"SetupDatenbankPfad", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + @"\References"+ ProgrammName+ @"\SetupDatenbank");
        Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + @"\References"+ ProgrammName+ @"\SetupDatenbank");
      }


    }

  }
}
