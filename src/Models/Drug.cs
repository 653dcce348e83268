/*
 * Settable properties for a drug row; the first property, Id, is its key.
 */
namespace Models
{
    public class Drug
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Spec { get; set; }
        public string Intro { get; set; }
    }
}
