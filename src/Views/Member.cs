/*
 * Entity for a library member with an optional member type and the loan records made in that
 * member's name.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class Member
    {
        public Member()
        {
            this.Book_Issue_Return = new HashSet<Book_Issue_Return>();
        }
    
        public int memberID { get; set; }
        /// <summary>
        /// Name and address have display labels but no Required rule, so they may be left empty;
        /// email and contact must be filled in.
        /// </summary>
        [DisplayName("Member Name")]
        public string memberName { get; set; }
        [DisplayName("Member Address")]
        public string memberAddress { get; set; }

        [Required(ErrorMessage = "* Required")]
        [DisplayName("Member Email")]
        [DataType(DataType.EmailAddress)]
        public string memberEmail { get; set; }

        [Required(ErrorMessage = "* Required")]
        [DisplayName("Member Contact")]
        [DataType(DataType.PhoneNumber)]
        public string memberContact { get; set; }
        /// <summary>
        /// The key is nullable, so a member may have no type.
        /// </summary>
        public Nullable<int> memberTypeID { get; set; }
    
        public virtual ICollection<Book_Issue_Return> Book_Issue_Return { get; set; }
        public virtual Member_Type Member_Type { get; set; }
    }
}
