/*
 * Holds one page of a book: its number, file name, id, layout data, image path and folder.
 */
using System;
using System.IO;

namespace rekhta_downloader_winform.models
{
    public class Page
    {
        public string? PageNumber { get; set; }

        public string? FileName { get; set; }

        public string? PageId { get; set; }

        public PageData? PageData { get; set; }

        public string? PageImagePath { get; set; }

        /// <summary>
        /// A PageNumber of "12.jpg" gives 12; text that is not a number makes int.Parse throw.
        /// </summary>
        public int PageIndex => int.Parse(Path.GetFileNameWithoutExtension(PageNumber!) ?? throw new InvalidOperationException(PageNumber + " is not a number"));

        public string? FolderName { get; internal set; }
    }
}
