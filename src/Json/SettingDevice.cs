/*
 * Device and level settings that Newtonsoft.Json reads and writes under the key named in each
 * attribute. Left and right channel values are kept as separate pairs of gain, start level and end
 * level. The C# names use L_ and R_ prefixes while the JSON keys spell out left and right, so
 * renaming a property leaves the JSON format unchanged.
 */
using Newtonsoft.Json;

namespace VRRS100.Json
{
    [JsonObject("")]
    public class SettingDevice
    {
        [JsonProperty("selectDevice")]
        public long SelectDevice { get; set; }

        [JsonProperty("recordingType")]
        public long RecordingType { get; set; }

        [JsonProperty("mic")]
        public string Mic { get; set; }

        [JsonProperty("micExtension")]
        public string MicExtension { get; set; }

        [JsonProperty("speaker")]
        public string Speaker { get; set; }

        [JsonProperty("speakerExtension")]
        public string SpeakerExtension { get; set; }

        [JsonProperty("leftAmpGain")]
        public long L_AmpGain { get; set; }

        [JsonProperty("rightAmpGain")]
        public long R_AmpGain { get; set; }

        [JsonProperty("leftStartLevel")]
        public long L_StartLevel { get; set; }

        [JsonProperty("rightStartLevel")]
        public long R_StartLevel { get; set; }

        [JsonProperty("leftEndLevel")]
        public long L_EndLevel { get; set; }

        [JsonProperty("rightEndLevel")]
        public long R_EndLevel { get; set; }
    }
}
