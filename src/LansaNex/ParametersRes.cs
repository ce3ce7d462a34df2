/*
 * Carries a POS number and eight option settings, each typed by its own enum, as plain
 * auto-properties with no logic.
 */
namespace LansaNex
{
    public class ParametersRes
    {
        /// <summary>
        /// Stored as a decimal, like the other numeric fields in these types.
        /// </summary>
        public decimal POSNum { get; set; }
        public OptionPrintLogo OptionPrintLogo { get; set; }
        public OptionAutoOpenDrawer OptionAutoOpenDrawer { get; set; }
        public OptionAutoCut OptionAutoCut { get; set; }
        public OptionExternalDispManagement OptionExternalDispManagement { get; set; }
        public OptionArticleReportType OptionArticleReportType { get; set; }
        public OptionEnableCurrency OptionEnableCurrency { get; set; }
        public OptionEJFontType OptionEJFontType { get; set; }
        public OptionWorkOperatorCount OptionWorkOperatorCount { get; set; }
    }
}
