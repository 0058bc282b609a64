// Stand-in for SINUMERIK Operate (see README): the file service over a local folder. The NC file system //NC/ is the
// folder NC/ of the working folder; any other path is a path of the HMI's own disk. Programs are selected in the
// channels of the NC (Nck), the MDA buffers are kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Siemens.Sinumerik.Operate.Services
{
    public class Node
    {
        private const string NcRoot = "//NC/";

        public Node(string path)
        {
            LogicalPath = path;
        }

        public string LogicalPath { get; }
        public string Name => LogicalPath.TrimEnd('/', '\\').Split('/', '\\').Last();
        public bool IsDirNode => Directory.Exists(LocalPath);
        public bool Exists => IsDirNode || File.Exists(LocalPath);
        public NodeAttributes Attributes => new NodeAttributes(IsDirNode ? Directory.GetLastAccessTime(LocalPath) : File.GetLastAccessTime(LocalPath));

        internal string LocalPath => LogicalPath.StartsWith(NcRoot) ? "NC/" + LogicalPath.Substring(NcRoot.Length) : LogicalPath;

        /// <summary>
        /// The NC's own name of the program (e.g. /_N_MPF_DIR/_N_PART1_MPF), from the NC root on
        /// </summary>
        internal string NcName => string.Concat(LogicalPath.Replace(NcRoot, "").Split('/', '\\').Where(x => x != "").Select(x => "/_N_" + x.Replace('.', '_')));
    }

    public class NodeAttributes
    {
        internal NodeAttributes(DateTime lastAccess)
        {
            LastAccess = lastAccess;
        }

        public DateTime LastAccess { get; }
    }

    public class FileSvc
    {
        private static readonly Dictionary<int, string> mdaBuffers = new Dictionary<int, string>();

        public Node[] List(Node directory)
        {
            return Directory.GetFileSystemEntries(directory.LocalPath).OrderBy(x => x)
                .Select(x => new Node(directory.LogicalPath.TrimEnd('/') + "/" + Path.GetFileName(x))).ToArray();
        }

        public void Copy(Node source, Node target, bool overwrite)
        {
            File.Copy(source.LocalPath, target.LocalPath, overwrite);
        }

        public void Delete(Node node)
        {
            if (!node.Exists) throw new FileNotFoundException(node.LogicalPath + " not found", node.LogicalPath);
            File.Delete(node.LocalPath);
        }

        public void Select(Node program, int channel)
        {
            string ncName = program.NcName;
            Nck.SelectProgram(channel, ncName.Split('/').Last(), ncName, File.ReadAllText(program.LocalPath));
        }

        public void SelectExtern(Node program, int channel)
        {
            string ncName = "/_N_" + program.Name.Replace('.', '_');
            Nck.SelectProgram(channel, ncName.Substring(1), ncName, File.ReadAllText(program.LocalPath));
        }

        public string ReadMdaBuffer(int channel)
        {
            lock (mdaBuffers) return mdaBuffers.TryGetValue(channel, out string text) ? text : "";
        }

        public void WriteMdaBuffer(int channel, string text)
        {
            lock (mdaBuffers) mdaBuffers[channel] = text;
        }
    }
}
