namespace ImageFileRename
{
    /// <summary>
    /// What one background worker run does: read dates or rename (ResHigh 0), or export resized
    /// copies into Path.
    /// </summary>
    public class Work
    {
        public Work(bool rename)
        {
            Rename = rename;
        }

        public Work(string path, int resHigh, int resLow, bool resRel, int quality)
        {
            Path = path;
            ResHigh = resHigh;
            ResLow = resLow;
            ResRel = resRel;
            Quality = quality;
        }

        public bool Rename { get; private set; }
        public string Path { get; private set; }
        public int ResHigh { get; private set; }
        public int ResLow { get; private set; }
        public bool ResRel { get; private set; }
        public int Quality { get; private set; }
    }
}
