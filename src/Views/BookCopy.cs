/*
 * Entity for one physical copy of a book, optionally linked to a book and a shelf location, plus
 * the loan records made against it.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class BookCopy
    {
        public BookCopy()
        {
            this.Book_Issue_Return = new HashSet<Book_Issue_Return>();
        }
    
        public int bookCopyID { get; set; }
        /// <summary>
        /// Both keys are nullable, so a copy can exist without a book or a location.
        /// </summary>
        public Nullable<int> bookID { get; set; }
        public Nullable<int> locationID { get; set; }
    
        public virtual ICollection<Book_Issue_Return> Book_Issue_Return { get; set; }
        public virtual Book Book { get; set; }
        public virtual Location Location { get; set; }
    }
}
