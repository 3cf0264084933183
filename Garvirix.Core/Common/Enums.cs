/*
 * Two enums are defined here: OptionType, whose explicit numbers identify settings, and IDType, a
 * small set of identifier kinds that starts from zero.
 */
namespace Garvirix.Common
{
    /// <summary>
    /// Numbers are settings keys, so existing values must not be renumbered; 26 and 27 are not
    /// used.
    /// </summary>
    public enum OptionType
    {
        /// <summary>
        /// Numbering starts at 1, so a default or zero OptionType matches no named member and
        /// should be treated as unset.
        /// </summary>
        Subjekti = 1,
        Slogani = 2,
        Falenderimi = 3,
        Prenotime = 4,
        DergoEmailMbylljeTurni = 5,
        EmailiKudergohetMbylljaTurnit = 6,
        KamarieriPerdorVetemMbyll = 7,
        MeSlogan = 8,
        MeFalenderim = 9,
        MePrenotim = 10,
        NrFature = 11,
        NrPrintimeve = 12,
        ShfaqKategorineKryesore = 13,
        PrintoFatureTerheqje = 14,
        RandomOrderCode = 15,
        ProductsGjeresi = 16,
        ProductsGjatesi = 17,
        FiskalizimiAktiv = 18,
        GjeresiaPrinterit = 19,
        PrintimFatureMbylljeTavoline = 20,
        PrintimTotalKase = 21,
        PrintimFatureCdoPorosi = 22,
        PrintimFatureBanak = 23,
        KamarieriFshinShitjet = 24,
        PrintoMbylljenTurnit = 25,
        /// <summary>
        /// Separate key from NrFature, which is 11.
        /// </summary>
        NrFatures = 28,
        /// <summary>
        /// After NrFatures at 28, numbering goes on one by one up to 49.
        /// </summary>
        KamarieriBenFaturaPaMbyllurSesionin = 29,
        SkedariFaturesFiskale = 30,
        MenaxhoTavolinat = 31,
        Adresa = 32,
        Telefon = 33,
        VersionWebResources = 34,
        EUR = 35,
        USD = 36,
        KursiEUR = 37,
        KursiUSD = 38,
        ShitesiShikonFaturat = 39,
        MosLejoGjendjeNegative = 40,
        IsShop = 41,
        APIUrl = 42,
        APIKey = 43,
        APISecret = 44,
        FiskalizimiQendror = 45,
        StartHour = 46,
        PrintCompanyAddress = 47,
        PrintCompanyPhone = 48,
        /// <summary>
        /// OrderScreen holds the highest number, 49, so a new key appended after it would take 50
        /// or later.
        /// </summary>
        OrderScreen = 49
    }

    public enum IDType
    {
        /// <summary>
        /// None is 0, so default(IDType) and an uninitialized IDType field both read as None.
        /// </summary>
        None = 0, ID = 1, NIPT = 2
    }
}
