/*
 * Entity for a fine rule tied to an optional member type, plus the loan records that reference it.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class FinePolicy
    {
        public FinePolicy()
        {
            this.Book_Issue_Return = new HashSet<Book_Issue_Return>();
        }
    
        public int finePolicyID { get; set; }
        /// <summary>
        /// Required rejects a blank amount even though the column allows null; Currency only
        /// changes how the amount is formatted for display.
        /// </summary>
        [Required(ErrorMessage="* Required")]
        [DisplayName("Fine Amount")]
        [DataType(DataType.Currency)]
        public Nullable<decimal> fineAmount { get; set; }

        [DataType(DataType.Date)]
        [DisplayName("Due Date")]
        [Required(ErrorMessage = "* Required")]
        public Nullable<System.DateTime> dueDate { get; set; }
        public Nullable<int> memberTypeID { get; set; }
    
        public virtual ICollection<Book_Issue_Return> Book_Issue_Return { get; set; }
        public virtual Member_Type Member_Type { get; set; }
    }
}
