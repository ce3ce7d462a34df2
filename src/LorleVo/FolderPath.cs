using System.ComponentModel;

namespace LorleVo
{
    /// <summary>
    /// One row of the paths grid: a watched folder and the COM port its files are printed on.
    /// </summary>
    public class FolderPath
    {
        public string COM { get; set; }
        public string Path { get; set; }

        [Browsable(false)]
        public bool Active { get; set; }

        [Browsable(false)]
        public LANTEZAFileSystemWatcher Watcher { get; set; }
    }
}
