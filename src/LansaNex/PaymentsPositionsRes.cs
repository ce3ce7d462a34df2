namespace LansaNex
{
    /// <summary>
    /// Payment order
    /// </summary>
    public class PaymentsPositionsRes
    {
        /// <summary>
        /// Payment 0 order
        /// </summary>
        public decimal PaymentPosition0 { get; set; }
        /// <summary>
        /// Payment 1 order
        /// </summary>
        public decimal PaymentPosition1 { get; set; }
        /// <summary>
        /// Payment 2 order
        /// </summary>
        public decimal PaymentPosition2 { get; set; }
        /// <summary>
        /// Payment 3 order
        /// </summary>
        public decimal PaymentPosition3 { get; set; }
        /// <summary>
        /// Payment 4 order
        /// </summary>
        public decimal PaymentPosition4 { get; set; }
        /// <summary>
        /// Payment 5 order
        /// </summary>
        public decimal PaymentPosition5 { get; set; }
        /// <summary>
        /// Payment 6 order
        /// </summary>
        public decimal PaymentPosition6 { get; set; }
        /// <summary>
        /// Payment 7 order
        /// </summary>
        public decimal PaymentPosition7 { get; set; }
        /// <summary>
        /// Payment 8 order
        /// </summary>
        public decimal PaymentPosition8 { get; set; }
        /// <summary>
        /// Payment 9 order
        /// </summary>
        public decimal PaymentPosition9 { get; set; }
        /// <summary>
        /// Payment 10 order
        /// </summary>
        public decimal PaymentPosition10 { get; set; }
        /// <summary>
        /// Payment 11 order
        /// </summary>
        public decimal PaymentPosition11 { get; set; }
    }
}
