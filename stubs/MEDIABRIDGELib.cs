// Stand-in for the MEDIABRIDGELib COM library (the bridge manager), which these machines do not
// have. It keeps the bridges of every program on the machine in one file, MEDIABRIDGELib.bridges in
// the temp folder, a line a bridge: the maker's process id, "in" or "out", source, name, params.
// It receives and sends no stream, registers no virtual device and opens no network connection.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace MEDIABRIDGELib
{
    public interface IMediaBridgeMng
    {
        void MakeBridge(string bsSource, ref string pbsName, string bsParams);
        void DestroyBridge(string bsSource);
        void GetBridgeInCount(ref int pnCount);
        void GetBridgeInName(int nIndex, ref string pbsName);
    }

    public interface CoMediaBridgeMng : IMediaBridgeMng
    {
    }

    public class CoMediaBridgeMngClass : CoMediaBridgeMng
    {
        private static readonly string bridgesFile = Path.Combine(Path.GetTempPath(), "MEDIABRIDGELib.bridges");
        private static readonly string processId = Process.GetCurrentProcess().Id.ToString();

        public void MakeBridge(string bsSource, ref string pbsName, string bsParams)
        {
            if (string.IsNullOrEmpty(bsSource))
                throw new COMException("The source is empty");
            Match sout = Regex.Match(bsParams, @":(\w+)\{[^}]*\bdst=([^,}\s]+)");
            if (string.IsNullOrEmpty(pbsName) && sout.Success)
                pbsName = sout.Groups[1].Value + "://" + sout.Groups[2].Value;
            if (string.IsNullOrEmpty(pbsName))
                throw new COMException("The bridge name is empty");

            List<string[]> bridges = ReadBridges();
            string kind;
            if (bridges.Exists(b => b[1] == "in" && b[3] == bsSource))
                kind = "out";
            else if (Uri.IsWellFormedUriString(bsSource, UriKind.Absolute))
                kind = "in";
            else
                throw new COMException("No bridge named " + bsSource);
            bridges.Add(new[] { processId, kind, bsSource, pbsName, bsParams });
            WriteBridges(bridges);
        }

        public void DestroyBridge(string bsSource)
        {
            List<string[]> bridges = ReadBridges();
            int index = bridges.FindIndex(b => b[0] == processId && b[2] == bsSource);
            if (index < 0)
                throw new COMException("No bridge was made here from " + bsSource);
            bridges.RemoveAt(index);
            WriteBridges(bridges);
        }

        public void GetBridgeInCount(ref int pnCount)
        {
            pnCount = InBridgeNames().Count;
        }

        public void GetBridgeInName(int nIndex, ref string pbsName)
        {
            List<string> names = InBridgeNames();
            if (nIndex < 0 || nIndex >= names.Count)
                throw new COMException("No in-bridge at index " + nIndex);
            pbsName = names[nIndex];
        }

        private static List<string> InBridgeNames()
        {
            return ReadBridges().FindAll(b => b[1] == "in").ConvertAll(b => b[3]);
        }

        private static List<string[]> ReadBridges()
        {
            List<string[]> bridges = new List<string[]>();
            if (!File.Exists(bridgesFile))
                return bridges;
            foreach (string line in File.ReadAllLines(bridgesFile))
            {
                string[] fields = line.Split('\t');
                if (fields.Length == 5 && IsRunning(fields[0]))
                    bridges.Add(fields);
            }
            return bridges;
        }

        private static bool IsRunning(string id)
        {
            try
            {
                return !Process.GetProcessById(int.Parse(id)).HasExited;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void WriteBridges(List<string[]> bridges)
        {
            File.WriteAllLines(bridgesFile, bridges.ConvertAll(b => string.Join("\t", b)));
        }
    }
}
