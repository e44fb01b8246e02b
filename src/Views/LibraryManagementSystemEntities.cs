/*
 * Entity Framework context with one set per mapped table; the controllers query and save through
 * it.
 */
namespace DatabaseMgmt.Views
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class LibraryManagementSystemEntities : DbContext
    {
        /// <summary>
        /// The name= form requires a connection string with this name in configuration, and the
        /// mapping is read from that connection's model metadata.
        /// </summary>
        public LibraryManagementSystemEntities()
            : base("name=LibraryManagementSystemEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building a model by code-first
            // conventions, so the context works only with the mapping that the connection string
            // names.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Author> Authors { get; set; }
        public virtual DbSet<Book_Issue_Return> Book_Issue_Return { get; set; }
        public virtual DbSet<BookCopy> BookCopies { get; set; }
        public virtual DbSet<Book> Books { get; set; }
        public virtual DbSet<FinePolicy> FinePolicies { get; set; }
        public virtual DbSet<Librarian> Librarians { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<Member_Type> Member_Type { get; set; }
        public virtual DbSet<Member> Members { get; set; }
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
    }
}
