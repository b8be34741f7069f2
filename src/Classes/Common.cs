// Stand-in for the program's hidden strings: each CommonRes constant holds its own name and
// Common.Get hands back what it is given. It decodes nothing.
namespace EMLConverterWizard.Classes
{
    public static class CommonRes
    {
        // The help box takes RTF, so this one is a one-line RTF document.
        public const string Convert = @"{\rtf1 Convert}";
        public const string alq = "alq";
        public const string PLT = "PLT";
        public const string REG_8 = "REG_8";
        public const string REG_9 = "REG_9";
        public const string DIR = "DIR";
        public const string BCT = "BCT";
        public const string product_mode = "product_mode";
        public const string QBSS = "QBSS";
        public const string QBSQ = "QBSQ";
        public const string NREG = "NREG";
        public const string REGREAD_1 = "REGREAD_1";
        public const string REGREAD_2 = "REGREAD_2";
        public const string REGREAD_3 = "REGREAD_3";
        public const string REGREAD_4 = "REGREAD_4";
    }

    public static class Common
    {
        public static string Get(string strValue)
        {
            return strValue;
        }
    }
}
