/*
 * Caches one associated icon per file extension, adding it to both image lists at once so that a
 * single index serves the small and the large views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DSOFileLord.Utils
{
    /// <summary>
    /// 文件图标：每种扩展名的关联图标只取一次，以相同的索引加入大小两个图标列表。
    /// </summary>
    public class IconImageProvider
    {
        private readonly ImageList _smallImageList;
        private readonly ImageList _largeImageList;
        /// <summary>
        /// Keys compare without case, so ".TXT" and ".txt" share one icon; files with no extension
        /// all share the key "" and so the icon of the first such file.
        /// </summary>
        private readonly Dictionary<string, int> _indexes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public IconImageProvider(ImageList smallImageList, ImageList largeImageList)
        {
            _smallImageList = smallImageList;
            _largeImageList = largeImageList;
        }

        /// <summary>
        /// 返回文件图标的索引；找不到文件时返回 -1（没有图标）。
        /// </summary>
        public int GetIconImageIndex(string fullFileName)
        {
            // Checked before the cache, so a missing file gets no icon even when its extension is
            // already cached.
            if (!File.Exists(fullFileName)) return -1;

            var extension = Path.GetExtension(fullFileName);
            if (_indexes.TryGetValue(extension, out var index)) return index;

            using (var icon = Icon.ExtractAssociatedIcon(fullFileName))
            {
                _smallImageList.Images.Add(icon);
                _largeImageList.Images.Add(icon);
            }
            // The index is taken from the small list alone, which matches the large list only
            // while both have grown in step from the same count.
            index = _smallImageList.Images.Count - 1;
            _indexes.Add(extension, index);
            return index;
        }
    }
}
