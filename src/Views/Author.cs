/*
 * Entity for an author row, tied to exactly one book through its non-nullable bookID and its Book
 * navigation.
 */
namespace DatabaseMgmt.Views
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class Author
    {
        public int authorID { get; set; }

        [DisplayName("Author Name")]
        [Required(ErrorMessage = "* Required")]
        public string authorName { get; set; }
        public int bookID { get; set; }
    
        public virtual Book Book { get; set; }
    }
}
