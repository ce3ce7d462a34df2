namespace LansaNex
{
    /// <summary>
    /// Returns barcode information about PLU(article)
    /// </summary>
    public class PLUbarcodeRes
    {
        /// <summary>
        /// Number of PLU(Article)
        /// </summary>
        public decimal PLUNum { get; set; }
        /// <summary>
        /// PLU barcode, up to 29 symbols
        /// </summary>
        public string Barcode { get; set; }
    }
}
