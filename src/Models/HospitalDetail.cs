/*
 * Settable properties for a hospital detail row, keyed by the first property, Id.
 */
namespace Models
{
    public class HospitalDetail
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
