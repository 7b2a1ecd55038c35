/*
 * Pairs an id with a display name; the parameterless constructor sets both to empty strings, not
 * null.
 */
namespace LiteBlog.Models
{
    public class ListOptionModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public ListOptionModel() : this(string.Empty, string.Empty) { }
        public ListOptionModel(string id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
