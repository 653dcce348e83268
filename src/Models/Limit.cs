/*
 * Settable properties for a Limit row; its key is the first property, LimitId.
 */
namespace Models
{
    public class Limit
    {
        public int LimitId { get; set; }
        public string LimitName { get; set; }
    }
}
