namespace LansaNex
{
    /// <summary>
    /// Result record for the device network password and its length.
    /// </summary>
    public class TCP_PasswordRes
    {
        /// <summary>
        /// Length of the fiscal device network password [1;20]
        /// </summary>
        public decimal PassLength { get; set; }
        /// <summary>
        /// Fiscal device network password [1;20] symbols
        /// </summary>
        public string Password { get; set; }
    }
}
