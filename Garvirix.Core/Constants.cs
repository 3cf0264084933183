/*
 * Plain enumerations used across the program; four of the five are byte-backed, and three reserve
 * 0 as None.
 */
namespace Garvirix
{

    public enum PersonType : byte
    {
        None = 0,
        Admin = 1,
        Menaxher = 2,
        Shites = 3,
        Klient = 4,
    }

    public enum SaleStatus : byte
    {
        None = 0,
        Porositur = 1,
        Sherbehet = 2,
        Ekzekutuar = 3,
        Fshire = 255
    }

    public enum PrintType : byte
    {
        None = 0,
        FaturePjesshme = 1,
        FatureTotale = 2,
        FiskalePjeshme = 3,
        FiskaleTotale = 4
    }

    /// <summary>
    /// Within namespace Garvirix this name hides System.DayOfWeek; its values run 0 to 6, as there.
    /// </summary>
    public enum DayOfWeek
    {
        E_Diel = 0,
        E_Hene = 1,
        E_Marte = 2,
        E_Merkure = 3,
        E_Enjte = 4,
        E_Premte = 5,
        E_Shtune = 6
    }

    /// <summary>
    /// This name likewise hides System.Action inside this namespace.
    /// </summary>
    public enum Action : byte
    {
        Add = 1,
        Edit = 2,
        Clone = 3
    }
}
