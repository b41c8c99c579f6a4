/*
 * Declares an empty public class in Client.Tool, with no fields or methods.
 */
namespace Client.Tool
{
    public class HtmlGet
    {
    }
}
