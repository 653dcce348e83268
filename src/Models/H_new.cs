/*
 * Settable properties for an H_new row; the first property, Id, is its key.
 */
namespace Models
{
    public class H_new
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string IsNew { get; set; }
    }
}
