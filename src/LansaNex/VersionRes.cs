using System;

namespace LansaNex
{
    /// <summary>
    /// Result record for device type, NRA certificate number and date, model and software version.
    /// </summary>
    public class VersionRes
    {
        /// <summary>
        /// Type of device
        /// </summary>
        public OptionDeviceType OptionDeviceType { get; set; }
        /// <summary>
        /// Software product registration number in NRA
        /// </summary>
        public string CertificateNum { get; set; }
        /// <summary>
        /// Certification date of software product in NRA
        /// </summary>
        public DateTime CertificateDateTime { get; set; }
        /// <summary>
        /// Device's model name
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// Software version of the device
        /// </summary>
        public string Version { get; set; }
    }
}
