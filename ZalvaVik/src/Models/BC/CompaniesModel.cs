/*
 * Carries a single company name string and has no other members or behavior.
 */
namespace ZalvaVik.Models.BC
{
    public class CompaniesModel
    {
        public string CompanyName { get; set; }
    }
}
