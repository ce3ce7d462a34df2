namespace LansaNex
{
    /// <summary>
    /// Result record for one header line: which line it is and its text.
    /// </summary>
    public class HeaderRes
    {
        /// <summary>
        /// Header line numer
        /// </summary>
        public OptionHeaderLine OptionHeaderLine { get; set; }
        /// <summary>
        /// Text in the header line (max 200 symbols)
        /// </summary>
        public string HeaderText { get; set; }
    }
}
