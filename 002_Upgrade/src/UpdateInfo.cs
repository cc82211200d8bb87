/*
 * Update answer fields, filled from XML elements of the same name, so spellings such as IsUpate
 * must match the answer.
 */
namespace Upgrade
{
    internal class UpdateInfo
    {
        public bool InstallOk { get; set; }

        public bool IsUpate { get; set; }

        public string FileUrl { get; set; }

        public string FileMd5 { get; set; }

        public decimal Ver { get; set; }

        public string FileName { get; set; }

        public bool IsTemp { get; set; }
    }
}
