/*
 * Entity for a book, with validation and label attributes for the MVC forms, plus collections of
 * its authors, its loan records and its physical copies.
 */
namespace DatabaseMgmt.Views
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class Book
    {
        /// <summary>
        /// The collections start empty, so a new book can take related items without null checks.
        /// </summary>
        public Book()
        {
            this.Authors = new HashSet<Author>();
            this.Book_Issue_Return = new HashSet<Book_Issue_Return>();
            this.BookCopies = new HashSet<BookCopy>();
        }
    
        public int bookID { get; set; }

        [DisplayName("Book Name")]
        [Required(ErrorMessage = "* Required")]
        [StringLength(200)]
        public string bookName { get; set; }

        /// <summary>
        /// An empty ISBN fails Required, and a 21-character one fails with the custom length
        /// message.
        /// </summary>
        [Required(ErrorMessage ="* Required")]
        [StringLength(20, ErrorMessage ="Do not enter more than 20 characters")]
        public string ISBN { get; set; }
    
        public virtual ICollection<Author> Authors { get; set; }
        public virtual ICollection<Book_Issue_Return> Book_Issue_Return { get; set; }
        public virtual ICollection<BookCopy> BookCopies { get; set; }
    }
}
