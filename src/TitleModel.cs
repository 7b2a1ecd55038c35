/*
 * Gathers values for a title area: a page list, skin colors by name with the chosen skin, site,
 * title and tagline text, and an optional image URL.
 */
using LiteBlog.Common.Entities;
using System.Collections.Generic;
using System.Drawing;

namespace LiteBlog.Models
{
    public class TitleModel
    {
        public List<Page> Pages { get; set; }
        public Dictionary<string,Color> Skins { get; set; }
        public Color Skin { get; set; }

        public bool IsSite { get; set; }
        public string Site { get; set; }
        public string Title { get; set; }
        public string Tagline { get; set; }

        public bool UseImage { get; set; }
        public string ImageUrl { get; set; }
    }
}
