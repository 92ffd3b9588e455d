/*
 * Gives each caller its own uniquely named temp folder and copies the task database into it, so a
 * test can change the database without touching the one in the output directory.
 */
using System;
using System.IO;

namespace WinTaskGen.Tests
{
    /// <summary>
    /// Fresh copies of the shipped task database and language folder for one test.
    /// </summary>
    internal static class TestFiles
    {
        public static string Dir()
        {
            // The N format is 32 hex digits without dashes, so each call gets a new folder.
            string dir = Path.Combine(Path.GetTempPath(), "wtg_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string TaskDatabase()
        {
            string file = Path.Combine(Dir(), "task.tasks");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "task", "task.tasks"), file);
            return file;
        }

        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }
    }
}
