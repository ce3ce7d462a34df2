namespace LansaNex
{
    /// <summary>
    /// Returns the VAT rates in the device for the Groups A, B, C, D, E, F, G and H 00.00 to 99.99 %.
    /// </summary>
    public class VATratesRes
    {
        /// <summary>
        /// VAT rate for Group A
        /// </summary>
        public decimal VATrate0 { get; set; }
        /// <summary>
        /// VAT rate for Group B
        /// </summary>
        public decimal VATrate1 { get; set; }
        /// <summary>
        /// VAT rate for Group C
        /// </summary>
        public decimal VATrate2 { get; set; }
        /// <summary>
        /// VAT rate for Group D
        /// </summary>
        public decimal VATrate3 { get; set; }
        /// <summary>
        /// VAT rate for Group E
        /// </summary>
        public decimal VATrate4 { get; set; }
        /// <summary>
        /// VAT rate for Group F
        /// </summary>
        public decimal VATrate5 { get; set; }
        /// <summary>
        /// VAT rate for Group G
        /// </summary>
        public decimal VATrate6 { get; set; }
        /// <summary>
        /// VAT rate for Group H
        /// </summary>
        public decimal VATrate7 { get; set; }
    }
}
