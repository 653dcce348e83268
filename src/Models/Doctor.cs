/*
 * Settable properties for a doctor row; record tests treat the first property, Id, as its key.
 */
namespace Models
{
    public class Doctor
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int OfficId { get; set; }
        public string Title { get; set; }
        public string Intro { get; set; }
    }
}
