namespace ZalroVia.HR.Repositories
{
    /// <summary>
    /// Storage contract for resumes; SqlServerHRRepository is its LINQ to SQL implementation.
    /// </summary>
    public interface IHRRepository
    {
    }
}
