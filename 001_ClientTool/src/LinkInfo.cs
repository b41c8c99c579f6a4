/*
 * Holds four public string fields for arguments, description, icon location and target path, with
 * no behavior.
 */
namespace Client.Tool
{
    public class LinkInfo
    {
        public string Arguments;
        public string Description;
        public string IconLocation;
        public string TargetPath;

    }
}
