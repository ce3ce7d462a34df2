using System.IO;

namespace LorleVo
{
    /// <summary>
    /// Watches one folder for the port that its files go to.
    /// </summary>
    public class LANTEZAFileSystemWatcher : FileSystemWatcher
    {
        private string comPort;

        /// <summary>
        /// The port's number alone: a leading "COM" is dropped, since the log and fprwin put it
        /// back.
        /// </summary>
        public string ComPort
        {
            get { return comPort; }
            set { comPort = value != null && value.StartsWith("COM") ? value.Substring(3) : value; }
        }
    }
}
