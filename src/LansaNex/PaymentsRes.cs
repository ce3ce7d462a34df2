/*
 * Carries the names of twelve payment types, numbered 0 to 11, plus one exchange rate, as plain
 * auto-properties with no checks.
 */
namespace LansaNex
{
    public class PaymentsRes
    {
        public string NamePayment0 { get; set; }
        public string NamePayment1 { get; set; }
        public string NamePayment2 { get; set; }
        public string NamePayment3 { get; set; }
        public string NamePayment4 { get; set; }
        public string NamePayment5 { get; set; }
        public string NamePayment6 { get; set; }
        public string NamePayment7 { get; set; }
        public string NamePayment8 { get; set; }
        public string NamePayment9 { get; set; }
        public string NamePayment10 { get; set; }
        public string NamePayment11 { get; set; }
        /// <summary>
        /// The only numeric field here; unlike the names, it reads zero, not null, when left unset.
        /// </summary>
        public decimal ExchangeRate { get; set; }
    }
}
