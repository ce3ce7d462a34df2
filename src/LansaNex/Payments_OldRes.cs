namespace LansaNex
{
    /// <summary>
    /// Resample is same as command(53).  This command provides backward compatibility with the all exist versions of this software product.
    /// </summary>
    public class Payments_OldRes
    {
        /// <summary>
        /// Payment0 name
        /// </summary>
        public string NamePaym0 { get; set; }
        /// <summary>
        /// Payment1 name
        /// </summary>
        public string NamePaym1 { get; set; }
        /// <summary>
        /// Payment2 name
        /// </summary>
        public string NamePaym2 { get; set; }
        /// <summary>
        /// Payment3 name
        /// </summary>
        public string NamePaym3 { get; set; }
        /// <summary>
        /// Payment4 name
        /// </summary>
        public string NamePaym4 { get; set; }
        /// <summary>
        /// Exchage rate
        /// </summary>
        public decimal ExRate { get; set; }
        /// <summary>
        /// POSPrintCurr parameter (for further explanation look at command 99 OP015)
        /// </summary>
        public string CodePaym0 { get; set; }
        /// <summary>
        /// POSPrintCurr parameter (for further explanation look at command 99 OP015)
        /// </summary>
        public string CodePaym1 { get; set; }
        /// <summary>
        /// POSPrintCurr parameter (for further explanation look at command 99 OP015)
        /// </summary>
        public string CodePaym2 { get; set; }
        /// <summary>
        /// POSPrintCurr parameter (for further explanation look at command 99 OP015)
        /// </summary>
        public string CodePaym3 { get; set; }
        /// <summary>
        /// POSPrintCurr parameter (for further explanation look at command 99 OP015)
        /// </summary>
        public string CodePaym4 { get; set; }
    }
}
