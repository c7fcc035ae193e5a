/*
 * Builds a static list of three communication types with ids 0, 1 and 2 once, in the static
 * constructor, before first access. Callers can read or change the list but cannot replace it.
 */
namespace ZalvaVik.Services
{
    using System.Collections.Generic;
    using ZalvaVik.Models.Bluetooth;

    public class ComTypeData
    {
        public static IList<ComTypeModel> ComTypes { get; private set; }

        static ComTypeData()
        {
            ComTypes = new List<ComTypeModel>();

            ComTypes.Add(new ComTypeModel()
            {
                Id = 0, 
                Name = "Android BT"
            });
            ComTypes.Add(new ComTypeModel()
            {
                Id = 1,
                Name = "iOS BT LE (DS Models)"
            });
            ComTypes.Add(new ComTypeModel()
            {
                Id = 2,
                Name = "iOS MFI (CS Models)"
            });
        }
    }
}
