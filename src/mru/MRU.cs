/*
 * Keeps recently used paths newest first, capped at the count given, and saves the whole list as
 * XML on every add. The constructor loads any existing file. addPath moves or inserts a path at
 * the front, trims the list, writes the file and then raises PathsListChanged with a copy.
 * AddRange adds items to an ObservableCollection one at a time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace mru
{
    /// <summary>
    /// The most recently used paths, newest first, at most max of them, kept in an XML file:
    /// &lt;MRU&gt;&lt;Path&gt;...&lt;/Path&gt;&lt;/MRU&gt;.
    /// </summary>
    public class MRU
    {
        private readonly String FileName;
        private readonly int Max;
        public List<String> Paths { get; }
        public event EventHandler<PathListChangedEventArgs> PathsListChanged;

        public MRU(String fileName, int max)
        {
            FileName = fileName;
            Max = max;
            // Take(max) drops extra entries if the file holds more paths than the limit.
            Paths = File.Exists(fileName) ? XDocument.Load(fileName).Root.Elements("Path").Select(x => x.Value).Take(max).ToList() : new List<String>();
        }

        public void addPath(String path)
        {
            // Removing first keeps only one copy of a path; the match is case-sensitive, so paths
            // differing only in case are kept apart.
            Paths.Remove(path);
            Paths.Insert(0, path);
            if (Paths.Count > Max)
            {
                // With Max 3 and four paths, this removes the one at index 3.
                Paths.RemoveRange(Max, Paths.Count - Max);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            new XDocument(new XElement("MRU", Paths.Select(x => new XElement("Path", x)))).Save(FileName);
            // The handlers get a copy, so lists they keep don't change on later adds.
            PathsListChanged?.Invoke(this, new PathListChangedEventArgs(Paths.ToList()));
        }
    }

    public class PathListChangedEventArgs : EventArgs
    {
        public PathListChangedEventArgs(List<String> paths) { this.Paths = paths; }
        public List<String> Paths { get; }
    }

    public static class ObservableCollectionExtensions
    {
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
