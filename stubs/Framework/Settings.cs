// The host stand-in's settings: host.settings beside the program, one name=value a line; an
// environment variable of the same name overrides a line.
using System;
using System.IO;
using System.Linq;

namespace Host
{
    public static class Settings
    {
        public static string Get(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "host.settings");
            return Environment.GetEnvironmentVariable(name)
                ?? File.ReadAllLines(path).Select(line => line.Split(new[] { '=' }, 2)).First(pair => pair[0].Trim() == name)[1].Trim();
        }
    }
}
