/*
 * Implements IsignRepo by querying the adms set of a context this class creates itself.
 */
using System.Linq;

namespace young.Models
{
    public class userRepo : IsignRepo
    {
        adminEntities1 d = new adminEntities1();

        public adm getbyid(int id)
        {
            // First throws InvalidOperationException when no adm has this Id.
            return d.adms.First(x => x.Id == id);
        }
    }
}
