/*
 * Supplies a fixed list of payment provider options for a picker control. Each option pairs an
 * integer Key with a display Value. A new list is built on every call, so callers may modify it
 * without affecting later calls.
 */
using ZalvaVik.Models.Controls;
using System.Collections.Generic;

namespace ZalvaVik.Services
{
    public class PickerService
    {
        public static List<PickerModel> GetPaymentProviderPlatforms()
        {
            return new List<PickerModel>
            {
                new PickerModel
                {
                    Key = 1,
                    Value = "None"
                },
                new PickerModel
                {
                    Key = 2,
                    Value = "Nets"
                },
                 new PickerModel
                {
                    Key = 2,
                    Value = "Adyen"
                }
            };
        }
    }
}
