/*
 * Pairs an integer id with a name for one client type entry.
 */
namespace ZalvaVik.Models.BC
{
    public class ClientTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
