/*
 * Entity for rows of the users set, holding a key, an email and pwd.
 */
namespace young.Models
{
    public class user
    {
        public int Id { get; set; }
        public string email { get; set; }
        public string pwd { get; set; }
    }
}
