/*
 * Settable properties for an H_Offic row; the first property, Id, is its key.
 */
namespace Models
{
    public class H_Offic
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Intro { get; set; }
    }
}
