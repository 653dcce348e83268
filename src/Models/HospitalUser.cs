/*
 * Settable properties for a hospital user row, keyed by the first property, Id.
 */
namespace Models
{
    public class HospitalUser
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Pwd { get; set; }
        public string AreaSel { get; set; }
    }
}
