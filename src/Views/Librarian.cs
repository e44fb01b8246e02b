/*
 * Entity for a librarian account, holding contact details, login fields and the loan records the
 * librarian handles.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class Librarian
    {
        public Librarian()
        {
            this.Book_Issue_Return = new HashSet<Book_Issue_Return>();
        }
    
        /// <summary>
        /// librarianName, librarianAddress and hiredate have no Required rule, so they may be left
        /// empty.
        /// </summary>
        public int librarianID { get; set; }
        public string librarianName { get; set; }

        /// <summary>
        /// DataType only guides rendering, so email and phone formats are not checked here;
        /// Required is what rejects an empty value.
        /// </summary>
        [Required(ErrorMessage = "* Required")]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Librarian Email")]
        public string librarianEmail { get; set; }
        public string librarianAddress { get; set; }

        [Required(ErrorMessage = "* Required")]
        [DataType(DataType.PhoneNumber)]
        [DisplayName("Librarian Contact")]
        public string librarianContact { get; set; }

        [Required(ErrorMessage = "* Required")]
        [DisplayName("Librarian Username")]
        public string librarianUsername { get; set; }

        /// <summary>
        /// Password makes editors render a masked input.
        /// </summary>
        [Required(ErrorMessage = "* Required")]
        [DataType(DataType.Password)]
        [DisplayName("Librarian Password")]
        public string librarianPassword { get; set; }

        [DataType(DataType.Date)]
        [DisplayName("Hire Date")]
        public Nullable<System.DateTime> hiredate { get; set; }
    
        public virtual ICollection<Book_Issue_Return> Book_Issue_Return { get; set; }
    }
}
