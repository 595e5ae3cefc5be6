// Stand-in for the webcam library's device list (AForge.Video.DirectShow): FilterInfoCollection of a
// FilterCategory lists this machine's video capture devices (Linux video4linux: /sys/class/video4linux),
// each with its name and its device path as moniker.
using System;
using System.Collections;
using System.IO;
using System.Linq;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        // Identifies the category within this process.
        public static readonly Guid VideoInputDevice = Guid.NewGuid();
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString) { Name = name; MonikerString = monikerString; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : CollectionBase
    {
        public FilterInfoCollection(Guid category)
        {
            const string sys = "/sys/class/video4linux";
            if (category != FilterCategory.VideoInputDevice || !Directory.Exists(sys)) return;
            foreach (string dev in Directory.GetDirectories(sys).OrderBy(d => d))
            {
                string nameFile = Path.Combine(dev, "name");
                string name = File.Exists(nameFile) ? File.ReadAllText(nameFile).Trim() : Path.GetFileName(dev);
                InnerList.Add(new FilterInfo(name, "/dev/" + Path.GetFileName(dev)));
            }
        }
    }
}
