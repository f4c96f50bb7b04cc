using System.IO;

namespace PayrollClass
{
    /// <summary>
    /// Line-based file access and path helpers. Both '\' and '/' separate folders, so the
    /// program's Windows paths are taken apart the same way as the paths of the file dialogs.
    /// </summary>
    public class io_file
    {
        private StreamReader reader;
        private StreamWriter writer;

        public bool open_input(string path, int mode)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            reader = new StreamReader(path);
            return true;
        }

        public string readLine()
        {
            return reader.ReadLine();
        }

        public void close_input()
        {
            reader.Close();
        }

        /// <summary>
        /// Mode 0 creates the file or overwrites it; any other mode appends to it.
        /// </summary>
        public bool open_output(string path, int mode)
        {
            writer = new StreamWriter(path, mode != 0);
            return true;
        }

        public void putLine(string text)
        {
            writer.WriteLine(text);
        }

        public void close_output()
        {
            writer.Close();
        }

        public void createDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public bool directoryExist(string path)
        {
            return Directory.Exists(path);
        }

        public bool exist(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// The folder part with its trailing separator: "C:\DIR\FILE.TXT" gives "C:\DIR\".
        /// </summary>
        public string getDirectory(string path)
        {
            return path.Substring(0, path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }

        public string getFilename(string path)
        {
            return path.Substring(getDirectory(path).Length);
        }

        public string getFilenameNoExt(string path)
        {
            string name = getFilename(path);
            int dot = name.LastIndexOf('.');
            return dot < 0 ? name : name.Substring(0, dot);
        }

        /// <summary>
        /// The extension without its dot, or "" when the name has none.
        /// </summary>
        public string getFileExtension(string path)
        {
            string name = getFilename(path);
            int dot = name.LastIndexOf('.');
            return dot < 0 ? string.Empty : name.Substring(dot + 1);
        }
    }
}
