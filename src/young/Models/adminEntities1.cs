/*
 * Entity Framework Core context that exposes the adm, com and user sets and connects through
 * Npgsql.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace young.Models
{
    public class adminEntities1 : DbContext
    {
        public DbSet<adm> adms { get; set; }
        public DbSet<com> coms { get; set; }
        public DbSet<user> users { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // The connection string named adminEntities1 is read from application config; if that
            // entry is absent, the indexer yields null and this line throws.
            options.UseNpgsql(ConfigurationManager.ConnectionStrings["adminEntities1"].ConnectionString);
        }
    }
}
