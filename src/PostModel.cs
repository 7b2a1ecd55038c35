/*
 * Pairs a single post with its author.
 */
using LiteBlog.Common.Entities;

namespace LiteBlog.Models
{
    public class PostModel
    {
        public Post Post { get; set; }
        public Author Author { get; set; }
    }
}
