/*
 * Entity for rows of the coms set, holding a key, a title and text.
 */
namespace young.Models
{
    public class com
    {
        public int Id { get; set; }
        public string title { get; set; }
        public string text { get; set; }
    }
}
