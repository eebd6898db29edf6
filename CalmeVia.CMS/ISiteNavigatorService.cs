namespace CalmeVia.CMS
{
    /// <summary>
    /// The site navigation of one site map provider.
    /// </summary>
    public interface ISiteNavigatorService
    {
    }
}
