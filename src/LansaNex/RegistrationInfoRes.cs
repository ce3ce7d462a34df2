using System;
using LansaNex;
namespace LansaNex
{
    /// <summary>
    /// Returns UIC / Personal numner / IDN of Seller or Buyer
    /// </summary>
    public class RegistrationInfoRes
    {
        /// <summary>
        /// UIC/Personal number/IDN of Buyer/Seller
        /// </summary>
        public string UIC { get; set; }        
        /// <summary>
        /// Type of UIC
        /// </summary>
        public OptionUICType OptionUICType { get; set; }
        /// <summary>
        /// Registration number in the National Revenue Agency
        /// </summary>
        public string NRARegistrationNumber { get; set; }
        /// <summary>
        /// NRA Registration date
        /// </summary>
        public DateTime NRARegistrationDate { get; set; }
    }
}
