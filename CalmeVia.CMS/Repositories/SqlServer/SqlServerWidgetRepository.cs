/*
 * Implements IWidgetRepository with no members beyond an empty constructor.
 */
using dbinfo = CalmeVia.CMS.Models.DBML;
using System.Transactions;

namespace CalmeVia.CMS.Repositories.SqlServer
{
    public class SqlServerWidgetRepository : IWidgetRepository
    {
        public SqlServerWidgetRepository()
        {
        }
    }
}
