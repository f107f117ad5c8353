/*
 * An Entity Framework 6 context that opens the connection string named DBTMSChartiyEntities and
 * exposes one DbSet per table, so callers query, track and save every entity through one context
 * instance. Its model must come from designer metadata referenced by that connection string,
 * because code-first model building is blocked.
 */
namespace Cyvitec
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class DBTMSChartiyEntities : DbContext
    {
        /// <summary>
        /// The "name=" prefix makes EF require a connection string with this name in the
        /// application configuration, and it throws if none is found.
        /// </summary>
        public DBTMSChartiyEntities()
            : base("name=DBTMSChartiyEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it would build the model from code conventions, so throwing
            // here stops the context from running with a model inferred from the classes.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each set maps one entity class to its table, and changes made through any set are saved
        /// together by SaveChanges on the context.
        /// </summary>
        public virtual DbSet<TB_Custody> TB_Custody { get; set; }
        public virtual DbSet<TB_MonthlyReports> TB_MonthlyReports { get; set; }
        public virtual DbSet<TB_Orders> TB_Orders { get; set; }
        public virtual DbSet<TB_Projects> TB_Projects { get; set; }
        public virtual DbSet<TB_Roles> TB_Roles { get; set; }
        public virtual DbSet<TB_Sections> TB_Sections { get; set; }
        public virtual DbSet<TB_Settings> TB_Settings { get; set; }
        public virtual DbSet<TB_Tasks> TB_Tasks { get; set; }
        public virtual DbSet<TB_VacationReason> TB_VacationReason { get; set; }
        public virtual DbSet<TB_Vacations> TB_Vacations { get; set; }
        public virtual DbSet<TB_Messages> TB_Messages { get; set; }
        public virtual DbSet<TB_Notifications> TB_Notifications { get; set; }
        public virtual DbSet<TB_OrderOutputExchange> TB_OrderOutputExchange { get; set; }
        public virtual DbSet<TB_SystemRecrods> TB_SystemRecrods { get; set; }
        public virtual DbSet<TB_Users> TB_Users { get; set; }
        public virtual DbSet<TB_UserActions> TB_UserActions { get; set; }
    }
}
