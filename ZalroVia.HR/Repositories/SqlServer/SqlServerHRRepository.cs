/*
 * Holds an HRDataContext passed in at construction as the SQL Server IHRRepository; it defines no
 * other members.
 */
using ZalroVia.HR.Models;

namespace ZalroVia.HR.Repositories.SqlServer
{
    public class SqlServerHRRepository : IHRRepository
    {
		private readonly HRDataContext context;

        public SqlServerHRRepository(HRDataContext context)
        {
            this.context = context;
        }
	}
}
