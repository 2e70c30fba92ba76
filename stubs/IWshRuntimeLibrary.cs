// Stand-in for IWshRuntimeLibrary, Windows Script Host's COM library, which this machine has not: only the
// members that the installer calls. Save() writes the shortcut file as plain text holding its four values.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string IconLocation { get; set; }
        string Description { get; set; }
        string TargetPath { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string path)
        {
            return new Shortcut(path);
        }

        class Shortcut : IWshShortcut
        {
            readonly string path;

            public Shortcut(string path)
            {
                this.path = path;
            }

            public string IconLocation { get; set; }
            public string Description { get; set; }
            public string TargetPath { get; set; }
            public string Arguments { get; set; }

            public void Save()
            {
                File.WriteAllLines(path, new[] { "TargetPath=" + TargetPath, "Arguments=" + Arguments, "IconLocation=" + IconLocation, "Description=" + Description });
            }
        }
    }
}
