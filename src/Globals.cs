/*
 * Keeps application-wide settings and session state in public static fields that any code may read
 * or overwrite, and derives a private temporary folder whose path it stores for later use.
 */
using Screenshot_Monitor.Helpers;
using System.Collections.Generic;
using System.IO;

namespace Screenshot_Monitor
{
    public static class Globals
    {
        public static string FolderPathScreenShots = "Screenshots";
        public static string FolderPathDB = "vssmdata.db";
        public static string UrlBase = "https://timetracker.example";
        public static string TempPath = "";
        public static string SessionId = "";
        public static int UserId = 0;
        public static string UserName = "";
        public static int ScreenShotTime = 5;
        public static int userInActivityDuration = 5;
        public static int CurrentVersionMajor = 2;
        public static int CurrentVersionMinor = 0;
        /// <summary>
        /// Starts empty rather than null, so it can be enumerated before anything fills it.
        /// </summary>
        public static List<ProjectAssigned> Projects = new List<ProjectAssigned>();

        public static void GetTempPath()
        {
            // Replace is case-sensitive and swaps every "Temp" in the path, e.g.
            // "C:\Users\a\AppData\Local\Temp\" becomes "C:\Users\a\AppData\Local\LormeRel\".
            var temppath = Path.GetTempPath().Replace("Temp", "LormeRel");
            if (!Directory.Exists(temppath))
            {
                Directory.CreateDirectory(temppath);
            }

            // TempPath remains empty until this method runs, so code using it must call
            // GetTempPath first.
            Globals.TempPath = temppath;
        }
    }
}
