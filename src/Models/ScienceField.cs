/*
 * Settable properties for a science field row, keyed by the first property, Id.
 */
namespace Models
{
    public class ScienceField
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Intro { get; set; }
    }
}
