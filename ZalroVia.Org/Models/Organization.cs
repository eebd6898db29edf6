namespace ZalroVia.Org.Models
{
    /// <summary>
    /// An organization; ParentId names the organization it belongs to, 0 for none.
    /// </summary>
    public class Organization
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
    }
}
