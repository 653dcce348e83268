/*
 * Settable properties for an important case row, keyed by the first property, Id.
 */
namespace Models
{
    public class ImportantCase
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
