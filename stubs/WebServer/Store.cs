// Stand-in for the file store of the company's web server: the files the program sends are kept in a folder
// of the stand-in's own, under the name they were sent by. A file named by a number and a dot ("10000.plan.jpg")
// belongs to that owner (a company, a project, a record): counts, renames and deletes go by the owner.
using System.IO;
using System.Linq;

namespace WebServerStandIn
{
    public class Store
    {
        public readonly string Folder;

        public Store(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
        }

        /// <summary>The place of a held name in the folder; null where the name leads out of it.</summary>
        string PathOf(string name)
        {
            string p = Path.GetFullPath(Path.Combine(Folder, name.Replace('\\', '/').TrimStart('/')));
            return p.StartsWith(Folder + Path.DirectorySeparatorChar) ? p : null;
        }

        public bool Save(string name, byte[] bytes)
        {
            string p = PathOf(name);
            if (p == null) return false;
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            File.WriteAllBytes(p, bytes);
            return true;
        }

        public byte[] Read(string name)
        {
            string p = PathOf(name);
            return p != null && File.Exists(p) ? File.ReadAllBytes(p) : null;
        }

        public string[] Lines(string name)
        {
            string p = PathOf(name);
            return p != null && File.Exists(p) ? File.ReadAllLines(p) : new string[0];
        }

        public void AddLine(string name, string line)
        {
            string p = PathOf(name);
            if (p == null) return;
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            File.AppendAllText(p, line + "\n");
        }

        static bool Owns(string path, string owner)
        {
            string n = Path.GetFileName(path);
            return owner.Length > 0 && (n == owner || n.StartsWith(owner + "."));
        }

        /// <summary>The number of the owner's files held in the folder of that kind.</summary>
        public int Count(string kind, string owner)
        {
            string d = Path.Combine(Folder, kind);
            return Directory.Exists(d) ? Directory.GetFiles(d).Count(f => Owns(f, owner)) : 0;
        }

        /// <summary>The owner's files, wherever they are held.</summary>
        string[] Owned(string owner)
        {
            return Directory.GetFiles(Folder, "*", SearchOption.AllDirectories).Where(f => Owns(f, owner)).ToArray();
        }

        /// <summary>Deletes the owner's files, wherever they are held; the number deleted.</summary>
        public int Delete(string owner)
        {
            string[] files = Owned(owner);
            foreach (string f in files) File.Delete(f);
            return files.Length;
        }

        /// <summary>Gives the owner's files to another owner ("old.x" becomes "new.x"); the number renamed.</summary>
        public int Rename(string owner, string to)
        {
            if (to.Length == 0 || to.IndexOfAny(new[] { '/', '\\' }) >= 0) return 0;
            string[] files = Owned(owner);
            foreach (string f in files) File.Move(f, Path.Combine(Path.GetDirectoryName(f), to + Path.GetFileName(f).Substring(owner.Length)));
            return files.Length;
        }
    }
}
