namespace LansaNex
{
    /// <summary>
    /// Result record for one operator's number, name and password. The password is held as a plain
    /// string.
    /// </summary>
    public class OperatorNamePasswordRes
    {
        /// <summary>
        /// Operator number
        /// </summary>
        public decimal Number { get; set; }
        /// <summary>
        /// Operator name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Operator password
        /// </summary>
        public string Password { get; set; }
    }
}
