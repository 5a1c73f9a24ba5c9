/*
 * Only three distinct values exist; every later member is an alias of System, English or French.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum LanguageEnum
    {
        System,
        English,
        French,
        Auto = System,
        EnglishCA = English,
        ENUS = English,
        FrenchCA = French,
        FRCA = French,
        Fr = French
    }
}
