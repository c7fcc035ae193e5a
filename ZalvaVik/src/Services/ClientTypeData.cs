/*
 * Builds a fixed list of client types once, in the static constructor, before any access to
 * ClientTypes. Two entries have numeric ids and Custom has -1. Callers cannot replace the list but
 * can still add to it or change it.
 */
namespace ZalvaVik.Services
{
    using System.Collections.Generic;
    using ZalvaVik.Models.BC;

    public static class ClientTypeData
    {
        public static IList<ClientTypeModel> ClientTypes { get; private set; }

        static ClientTypeData()
        {
            ClientTypes = new List<ClientTypeModel>();

            ClientTypes.Add(new ClientTypeModel()
            {
                Id = 6150700, 
                Name = "Transcendence"
            });
            ClientTypes.Add(new ClientTypeModel()
            {
                Id = 6150750, 
                Name = "Dragonglass"
            });
            ClientTypes.Add(new ClientTypeModel()
            {
                Id = -1,
                Name = "Custom"
            });
        }
    }
}
