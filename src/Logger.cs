/*
 * Appends debug messages as lines of one log file in the temp folder, each prefixed with local
 * date and time.
 */
using System;
using System.IO;

namespace BetBeckSetup
{
    static class Logger
    {
        static String LogFile = Path.Combine(Path.GetTempPath(), "BetBeckSetup.log");

        public static void Debug(String message)
        {
            File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
