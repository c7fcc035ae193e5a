/*
 * Collects an NFC tag's numbered records and joins them in ascending key order into raw bytes, a
 * dashed hex string or UTF-8 text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZalvaVik.API.NFC
{
    public class NFCScanRawData
    {
        public string Id { get; set; }
        public Dictionary<int, byte[]> Records { get; set; } = new Dictionary<int, byte[]>();
        public string GetRawDataHex()
        {
            var msg = GetRecordsBytes();
            // BitConverter separates the bytes with dashes, for example 41-42-43.
            return msg.Any() ? BitConverter.ToString(msg) : string.Empty;
        }

        public string GetRawDataString()
        {
            var msg = GetRecordsBytes();
            // Null padding is trimmed from both ends of the decoded text.
            return msg.Any() ? Encoding.UTF8.GetString(msg).Trim('\0') : string.Empty;
        }

        public byte[] GetRecordsBytes()
        {
            if (Records.Any())
            {
                // Sorting by key joins the records in numeric order whatever order they were added
                // in, so {2:[0x43], 1:[0x41,0x42]} gives 41 42 43.
                return Records.OrderBy(kv => kv.Key).SelectMany(kv => kv.Value).ToArray();
            }
            else
            {
                return new byte[] { };
            }
        }
    }
}
