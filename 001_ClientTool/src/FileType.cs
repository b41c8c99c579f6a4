/*
 * Enumerates four file states; isnull is listed first, so it is value 0.
 */
namespace Client.Tool
{
    public enum FileType
    {
        isnull,
        Expand,
        Size,
        Correct,
    }
}
