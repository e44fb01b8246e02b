/*
 * Entity for a member category whose maxBooks and limitDuration values are shared by the members
 * and fine policies linked to it.
 */
namespace DatabaseMgmt.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class Member_Type
    {
        /// <summary>
        /// Both collections start empty, so a new category has no null navigation lists.
        /// </summary>
        public Member_Type()
        {
            this.FinePolicies = new HashSet<FinePolicy>();
            this.Members = new HashSet<Member>();
        }
    
        public int memberTypeID { get; set; }

        /// <summary>
        /// Both limits are nullable columns, but Required makes form validation reject a blank
        /// value.
        /// </summary>
        [DisplayName("Max Number of Books")]
        [Required(ErrorMessage = "* Required")]
        public Nullable<int> maxBooks { get; set; }

        [DisplayName("Limit Duration")]
        [Required(ErrorMessage = "* Required")]
        public Nullable<int> limitDuration { get; set; }
    
        public virtual ICollection<FinePolicy> FinePolicies { get; set; }
        public virtual ICollection<Member> Members { get; set; }
    }
}
