/*
 * Entity for one loan record that links a librarian, book, copy, member and fine policy, each
 * through a nullable key and a virtual navigation property.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Web;
    using System.ComponentModel.DataAnnotations;

    public class Book_Issue_Return
    {
        public int issueID { get; set; }
        public Nullable<int> librarianID { get; set; }
        public Nullable<int> bookID { get; set; }
        public Nullable<int> bookCopyID { get; set; }
        public Nullable<int> memberID { get; set; }

        /// <summary>
        /// All four dates are nullable columns, but Required makes MVC validation reject a
        /// submission that leaves any of them blank. DataType.Date makes editors render a date-only
        /// input.
        /// </summary>
        [DataType(DataType.Date)]
        [Required(ErrorMessage = "* Required")]
        public Nullable<System.DateTime> issueDate { get; set; }
        
        [DataType(DataType.Date)]
        [Required(ErrorMessage = "* Required")]
        public Nullable<System.DateTime> dueDate { get; set; }
        
        [DataType(DataType.Date)]
        [Required(ErrorMessage = "* Required")]
        public Nullable<System.DateTime> returnDate { get; set; }
        public Nullable<int> finePolicyID { get; set; }

        [DataType(DataType.Date)]
        [Required(ErrorMessage = "* Required")]
        public Nullable<System.DateTime> payDate { get; set; }
        public string status { get; set; }
    
        public virtual BookCopy BookCopy { get; set; }
        public virtual Book Book { get; set; }
        public virtual FinePolicy FinePolicy { get; set; }
        public virtual Librarian Librarian { get; set; }
        public virtual Member Member { get; set; }
    }
}
