/*
 * A simple record of an identifier, display text and description.
 */
namespace DradaTix.Models
{
    public class Item
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
    }
}
