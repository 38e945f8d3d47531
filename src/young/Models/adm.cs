/*
 * Entity for rows of the adms set, each with a key, title, description, type text and date.
 */
using System;

namespace young.Models
{
    public class adm
    {
        public int Id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string type { get; set; }
        public DateTime date { get; set; }
    }
}
