using System;
using System.IO;

namespace FruitandVegetablePOSproject
{
    /// <summary>
    /// Appends error text to a daily log file in the given folder.
    /// </summary>
    public class LogService
    {
        public void Write(string logFolder, string message)
        {
            Directory.CreateDirectory(logFolder);
            File.AppendAllText(Path.Combine(logFolder, "Log_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"), message);
        }
    }
}
