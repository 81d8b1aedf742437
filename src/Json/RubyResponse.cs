/*
 * Data classes that Newtonsoft.Json fills from a speech recognition result. A response holds an
 * array of contexts, each context holds an array of n-best candidates, and each candidate holds an
 * array of word entries with start and end times. A separate class carries a model's name,
 * availability, status and progress. The classes have no logic, so a key missing from the JSON
 * leaves its property at its default: zero for numbers, false for bools and null for strings and
 * arrays.
 */
using Newtonsoft.Json;
using System;

namespace VRRS100.Json
{
    [JsonObject("")]
    public class RubyResponse
    {
        [JsonProperty("asr_id")]
        public long AsrId { get; set; }

        [JsonProperty("asr_segment_id")]
        public long AsrSegmentId { get; set; }

        [JsonProperty("asr_status")]
        public string AsrStatus { get; set; }

        [JsonProperty("ch")]
        public long Ch { get; set; }

        /// <summary>
        /// A missing contexts key gives null, while an empty JSON array gives a zero-length array,
        /// so check for null before indexing this array and the nested NBest and Words arrays.
        /// </summary>
        [JsonProperty("contexts")]
        public RubyResponse_Context[] Contexts { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    [JsonObject("contexts")]
    public class RubyResponse_Context
    {
        /// <summary>
        /// The hyphenated JSON key cannot be a C# identifier, so the attribute binds it to NBest.
        /// </summary>
        [JsonProperty("n-best")]
        public RubyResponse_Context_NBest[] NBest { get; set; }
    }

    [JsonObject("n-best")]
    public class RubyResponse_Context_NBest
    {
        [JsonProperty("confidence")]
        public float Confidence { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("words")]
        public RubyResponse_Context_NBest_Words[] Words { get; set; }
    }

    [JsonObject("words")]
    public class RubyResponse_Context_NBest_Words
    {
        [JsonProperty("confidence")]
        public float Confidence { get; set; }

        [JsonProperty("end_sec")]
        public float EndSec { get; set; }

        [JsonProperty("pos")]
        public string Pos { get; set; }

        [JsonProperty("pron")]
        public string Pron { get; set; }

        [JsonProperty("start_sec")]
        public float StartSec { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }

    [JsonObject("modelStatus")]
    public class RubyResponse_Model_Status
    {
        [JsonProperty("Model")]
        public string Model { get; set; }

        [JsonProperty("Available")]
        public bool Available { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("progress")]
        public long progress { get; set; }
    }
}
