/*
 * Describes one rectangle by its X1, X2, Y1 and Y2 bounds.
 */
namespace rekhta_downloader_winform.models
{
    public  class Sub
    {
        public int X1 { get; set; }

        public int X2 { get; set; }

        public int Y1 { get; set; }

        public int Y2 { get; set; }
    }
}
