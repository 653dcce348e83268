/*
 * Settable properties for a science row; the first property, Id, is its key.
 */
namespace Models
{
    public class Science
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public int FieldId { get; set; }
        public string Content { get; set; }
    }
}
