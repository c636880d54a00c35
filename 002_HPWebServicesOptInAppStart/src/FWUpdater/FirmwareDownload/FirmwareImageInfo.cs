using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace HP.WebServices.FWUpdater.FirmwareDownload
{
    /// <summary>
    /// One firmware image of the catalogue: the model it is for, its version and where it is.
    /// </summary>
    public class FirmwareImageInfo
    {
        public string Model { get; set; }
        public string Version { get; set; }
        public string Url { get; set; }

        /// <summary>
        /// The newest image for the model (matched without regard to case or surrounding
        /// blanks) that is newer than the printer's firmware revision; null when there is none.
        /// </summary>
        public static FirmwareImageInfo FindNewer(Dictionary<string, List<FirmwareImageInfo>> imageInfos, string model, string revision)
        {
            List<FirmwareImageInfo> images;
            if (model == null || !imageInfos.TryGetValue(model.Trim(), out images))
            {
                return null;
            }
            return images.Where(i => CompareVersions(i.Version, revision) > 0)
                .OrderByDescending(i => i.Version, Comparer<string>.Create(CompareVersions))
                .FirstOrDefault();
        }

        /// <summary>
        /// Compares two versions part by part (parts split at anything but letters and digits):
        /// digits as numbers, anything else as text without case; more parts is newer. A
        /// missing revision is older than any version.
        /// </summary>
        public static int CompareVersions(string a, string b)
        {
            var pa = Regex.Split(a ?? string.Empty, "[^A-Za-z0-9]+").Where(p => p.Length > 0).ToArray();
            var pb = Regex.Split(b ?? string.Empty, "[^A-Za-z0-9]+").Where(p => p.Length > 0).ToArray();
            for (int i = 0; i < Math.Min(pa.Length, pb.Length); i++)
            {
                long na, nb;
                int c = long.TryParse(pa[i], out na) && long.TryParse(pb[i], out nb)
                    ? na.CompareTo(nb)
                    : string.Compare(pa[i], pb[i], StringComparison.OrdinalIgnoreCase);
                if (c != 0)
                {
                    return c;
                }
            }
            return pa.Length.CompareTo(pb.Length);
        }
    }
}
