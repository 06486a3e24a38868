namespace cc
{
    /// <summary>
    /// One picture of the list: file name (the lookup key), size in bytes, pixel size and full
    /// path. state 0 is waiting, 1 being split, 2 done; imgDel marks it as trashed.
    /// </summary>
    public class imgInfo
    {
        public string imgName { get; set; }
        public long imgSize { get; set; }
        public int imgWidth { get; set; }
        public int imgHeight { get; set; }
        public string imgPath { get; set; }
        public int state { get; set; }
        public bool imgDel { get; set; }
    }
}
