using System;
using System.IO;

namespace RST.Tests
{
    /// <summary>
    /// Writes a folder of JSON files for the service stand-in.
    /// </summary>
    static class TestFolder
    {
        public static string Create(params (string name, string json)[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), "rst-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var (name, json) in files)
            {
                File.WriteAllText(Path.Combine(folder, name + ".json"), json);
            }
            return folder;
        }
    }
}
