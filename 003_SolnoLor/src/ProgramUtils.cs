namespace SolnoLor
{
    /// <summary>
    /// Allgemeine Programunabhängige Funktionen
    /// </summary>
    public class ProgramUtils
    {
    }
}
