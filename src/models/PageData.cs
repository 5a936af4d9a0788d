/*
 * Carries a page's position, size and id, plus an optional array of Sub rectangles.
 */
using System;

namespace rekhta_downloader_winform.models
{
    public class PageData
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int PageHeight { get; set; }

        public int PageWidth { get; set; }

        public Guid PageId { get; set; }

        public Sub[]? Sub { get; set; }
    }
}
