/*
 * Declares a lookup contract that returns one adm record for an integer id.
 */
namespace young.Models
{
    public interface IsignRepo
    {
        adm getbyid(int id);
    }
}
