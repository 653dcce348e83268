/*
 * Settable properties for an online consult row, keyed by the first property, Id.
 */
namespace Models
{
    public class OnLineConsult
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
    }
}
