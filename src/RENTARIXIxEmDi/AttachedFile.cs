/*
 * Holds one attachment: how it is linked, its path, size and encoded content.
 */
namespace de_rentarix_ixemdi
{
    public struct AttachedFile
    {
        public int id;
        public string LinkMode;
        public string Title;
        public string Location;
        public long SizeInBytes;
        public string ContentBase64;
        public string TempFile;
    }
}
