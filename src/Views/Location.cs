/*
 * Entity for a shelf position given by aisle, shelf and section, plus the book copies placed
 * there.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class Location
    {
        public Location()
        {
            this.BookCopies = new HashSet<BookCopy>();
        }
    
        public int locationID { get; set; }

        /// <summary>
        /// Required rejects blank numbers even though the columns are nullable. Section is also
        /// capped at 50 characters, so a 51-character value fails validation.
        /// </summary>
        [Required(ErrorMessage = "* Required")]
        [DisplayName("Aisle Number")]
        public Nullable<int> aisleNumber { get; set; }

        [Required(ErrorMessage = "* Required")]
        [DisplayName("Shelf Number")]
        public Nullable<int> shelfNumber { get; set; }

        [Required(ErrorMessage = "* Required")]
        [StringLength(50)]
        [DisplayName("Section")]
        public string section { get; set; }
    
        public virtual ICollection<BookCopy> BookCopies { get; set; }
    }
}
