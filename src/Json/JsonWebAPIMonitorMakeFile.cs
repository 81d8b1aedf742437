/*
 * Holds a JSON object read with Newtonsoft.Json: a "segment" array of 64-bit integers and a "user"
 * string.
 */
using Newtonsoft.Json;
using System;

namespace VRRS100.Json
{
    /// <summary>
    /// WEB-APIから受信するJSONファイルフォーマット
    /// </summary>
    [JsonObject("")]
    public class JsonWebAPIMonitorMakeFile
    {
        /// <summary>
        /// A missing "segment" key leaves this null.
        /// </summary>
        [JsonProperty("segment")]
        public Int64[] Segment { get; set; }

        [JsonProperty("user")]
        public String User { get; set; }
    }
}
