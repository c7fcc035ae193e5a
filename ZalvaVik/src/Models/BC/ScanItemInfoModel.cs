/*
 * Declares an empty model type in the BC models namespace, with no members.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.BC
{
    public class ScanItemInfoModel
    {
    }
}
