/*
 * Holds a fixed two-item list of view types, Windows with Id 0 and Device with Id 1, built once by
 * the static constructor.
 */
using System.Collections.Generic;

using ZalvaVik.Models.BC;

namespace ZalvaVik.Services
{
    public static class ViewTypeData
    {
        public static IList<ViewTypeModel> ViewTypes { get; private set; }

        static ViewTypeData()
        {
            ViewTypes = new List<ViewTypeModel>();

            ViewTypes.Add(new ViewTypeModel { Id = 0, Name = "Windows" });
            ViewTypes.Add(new ViewTypeModel { Id = 1, Name = "Device" });
        }
    }
}
