/*
 * Defines Author as a class with no members, data or behavior.
 */
namespace LiteBlog.Common.Entities
{
    public class Author
    {
    }
}
