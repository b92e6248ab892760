/*
 * Holds one rule: a file pattern plus recursion and zip-archive flags.
 */
namespace de_rentarix_ixemdi
{
    public struct AutoAttachmentRule
    {
        public string FileSpec;
        public bool scanRecursively;
        public bool addToZipArchive;
    }
}
