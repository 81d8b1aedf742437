/*
 * Tests that the VRRS100 JSON types map to their wire keys both ways: the settings file, Web API
 * requests and responses, WebSocket messages, speech engine replies and the index record. Most
 * tests follow one pattern: deserialize a literal with Newtonsoft.Json, or serialize an object and
 * re-read it as a JObject, then assert on typed members or raw keys. The raw-key checks pin down
 * the snake_case and camelCase names. The last test covers a partial settings file and a wrongly
 * typed value.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VRRS100.Info;
using VRRS100.Json;
using Xunit;

namespace VRRS100.Tests
{
    public class JobTests
    {
        /// <summary>
        /// The settings fixture is shared by the first test and by the error-path test. It gives
        /// the second user no password, so only User[0].Password is read.
        /// </summary>
        private const string Settings = @"{
            ""product_name"": ""VRRS100"",
            ""system_settings"": {
                ""system"": {
                    ""terminal"": { ""number"": ""T01"", ""name"": ""Desk"" },
                    ""call_reason"": [ { ""id"": 1, ""name"": ""Order"" }, { ""id"": 2, ""name"": ""Claim"" } ]
                },
                ""search_play"": { ""search"": { ""exact_match"": { ""user_name"": 1 } } }
            },
            ""security_settings"": {
                ""user"": [
                    { ""id"": 1, ""user_id"": ""u1"", ""password"": { ""plane_text"": 1, ""value"": ""p"" } },
                    { ""id"": 2, ""user_id"": ""u2"" }
                ]
            },
            ""speech_recognition_settings"": {
                ""specific_word"": { ""ng_word"": [ ""bad"", ""worse"" ] },
                ""speach_recognition_engine"": { ""select"": 1, ""engine"": [ { ""id"": 1, ""name"": ""e1"" }, { ""id"": 2, ""name"": ""e2"" } ] }
            }
        }";

        [Fact]
        public void SettingsFileIsReadAndWrittenUnderItsKeys()
        {
            var setting = JsonConvert.DeserializeObject<SettingVRRS100>(Settings);

            Assert.Equal("T01", setting.SystemSettings.System.Terminal.Number);
            Assert.Equal(new[] { "Order", "Claim" }, setting.SystemSettings.System.CallReason.Select(r => r.Name));
            Assert.Equal(new[] { "u1", "u2" }, setting.SecuritySettings.User.Select(u => u.UserId));
            Assert.Equal("p", setting.SecuritySettings.User[0].Password.Value);
            Assert.Equal(new[] { "bad", "worse" }, setting.SpeechRecognitionSettings.SpecificWord.NgWord);
            Assert.Equal("e2", setting.SpeechRecognitionSettings.SpeachRecognitionEngine.Engine[1].Name);

            // The keys are checked on a JObject rather than by reading the object back, so a wrong
            // property name fails here.
            var written = JObject.Parse(JsonConvert.SerializeObject(setting));
            Assert.Equal("Desk", (string)written["system_settings"]["system"]["terminal"]["name"]);
            Assert.Equal("u2", (string)written["security_settings"]["user"][1]["user_id"]);
            // JObject holds JSON integers as Int64, so values are cast to long before comparing.
            Assert.Equal(2, (long)written["speech_recognition_settings"]["speach_recognition_engine"]["engine"][1]["id"]);
        }

        [Fact]
        public void WebApiRequestDataBecomesItsTypedPayload()
        {
            var request = JsonConvert.DeserializeObject<JsonWebAPIRequestBody>(
                @"{""type"":""updateIndex"",""data"":{""type"":""memo"",""id"":[3,5,8],""value"":""checked""}}");
            var update = ((JToken)request.Data).ToObject<JsonWebAPIUpdateIndex>();
            Assert.Equal("updateIndex", request.Type);
            Assert.Equal(new long[] { 3, 5, 8 }, update.Id);
            Assert.Equal("checked", update.Value.ToString());

            var make = JsonConvert.DeserializeObject<JsonWebAPIMonitorMakeFile>(@"{""segment"":[10,11],""user"":""u1""}");
            Assert.Equal(new long[] { 10, 11 }, make.Segment);
            Assert.Equal("u1", make.User);
        }

        [Fact]
        public void WebApiResponseCarriesErrorAndData()
        {
            // A response built only with an error code writes data as an empty array, not null.
            Assert.Equal(@"{""error"":3,""data"":[]}", JsonConvert.SerializeObject(new JsonWebAPIResponceBody(3)));

            var response = new JsonWebAPIResponceBody(0);
            response.Data = new JsonWebAPIAudioDevice
            {
                Input = new[] { "mic1" },
                SettingsDevice = new[] { new SettingDevice { Mic = "mic1", L_AmpGain = 4, R_EndLevel = 7 } },
            };
            // SettingsDevice is written under the key "list". Its left/right properties become
            // camelCase keys.
            var device = JObject.Parse(JsonConvert.SerializeObject(response))["data"]["list"][0];
            Assert.Equal(4, (long)device["leftAmpGain"]);
            Assert.Equal(7, (long)device["rightEndLevel"]);
            // L_StartLevel is never set, so this checks that an unset level is written as 0.
            Assert.Equal(0, (long)device["leftStartLevel"]);
        }

        [Fact]
        public void WebSocketMessagesUseTheirWireKeys()
        {
            var text = JObject.Parse(JsonConvert.SerializeObject(new WebSocketRealTimeText
            {
                Type = "realTimeText", Segment = 2, Ch = 1, Words = "hello", Score = new long[] { 90, 80 },
            }));
            Assert.Equal("realTimeText", (string)text["type"]);
            Assert.Equal("hello", (string)text["words"]);
            Assert.Equal(new long[] { 90, 80 }, text["score"].ToObject<long[]>());

            // ngWords is lower-case in C#, yet it is written as "ngWords" like its neighbours.
            // NgWordsCount stays a string on the wire.
            var info = JObject.Parse(JsonConvert.SerializeObject(new WebSocketOperatorInfo
            {
                TerminalNumber = "T01", ngWords = new[] { "bad" }, NgWordsCount = "1",
            }));
            Assert.Equal("T01", (string)info["terminalNumber"]);
            Assert.Equal("bad", (string)info["ngWords"][0]);
            Assert.Equal("1", (string)info["ngWordsCount"]);
        }

        [Fact]
        public void EngineRepliesAreRead()
        {
            // The engine reply uses the key "n-best". The second word has no times, so only the
            // first word's EndSec is checked.
            var reply = JsonConvert.DeserializeObject<RubyResponse>(@"{
                ""asr_id"": 7, ""ch"": 1, ""type"": ""final"",
                ""contexts"": [ { ""n-best"": [
                    { ""confidence"": 0.9, ""text"": ""hello world"", ""words"": [
                        { ""text"": ""hello"", ""start_sec"": 0.1, ""end_sec"": 0.5 }, { ""text"": ""world"" } ] },
                    { ""confidence"": 0.4, ""text"": ""yellow world"" } ] } ]
            }");
            var nbest = reply.Contexts.Single().NBest;
            Assert.Equal(7, reply.AsrId);
            Assert.Equal(new[] { "hello world", "yellow world" }, nbest.Select(n => n.Text));
            Assert.Equal(new[] { "hello", "world" }, nbest[0].Words.Select(w => w.Text));
            Assert.Equal(0.5f, nbest[0].Words[0].EndSec);

            // The status literal writes "Status" capitalised while its other keys are lower case.
            // The test asserts only model, available and progress.
            var status = JsonConvert.DeserializeObject<RubyResponse_Model_Status>(
                @"{""model"":""general"",""available"":true,""Status"":""ready"",""progress"":100}");
            Assert.Equal("general", status.Model);
            Assert.True(status.Available);
            Assert.Equal(100, status.progress);
        }

        [Fact]
        public void IndexRecordIsWrittenWithNumbersAndNoNullStrings()
        {
            // Only Id, OperatorId and the two enums are set. Every other field keeps the value the
            // constructor gives it.
            var index = new InfoIndex();
            index.Id = 12;
            index.OperatorId = "op1";
            index.CallReason = InfoIndex.TypeCallReason.CallReason_B;
            index.TranscribeResult = InfoIndex.TypeTranscribeResult.ErrorRetry;

            var written = JObject.Parse(JsonConvert.SerializeObject(index));
            Assert.Equal(2, (long)written["CallReason"]);
            // RecordingMethod is never assigned, so 0x82 is the default a new InfoIndex writes.
            Assert.Equal(0x82, (long)written["RecordingMethod"]);
            // ErrorRetry is written as its number, -2, not as its name.
            Assert.Equal(-2, (long)written["TranscribeResult"]);
            // Every public string field must be written as a JSON string, not null, even when the
            // test never set it.
            foreach (var field in typeof(InfoIndex).GetFields().Where(f => f.FieldType == typeof(string)))
                Assert.Equal(JTokenType.String, written[field.Name].Type);
        }

        [Fact]
        public void AnalysisInitGivesMonoCountsZeroAndStereoCountsUnmeasured()
        {
            // The order is the three counts plus RequiredWordsCount, then confidence, operator
            // percentage and speed, as read by Values.
            var analysis = new InfoIndex().Analysis;
            Assert.Equal(new float[] { 0, 0, 0, 0, -1, -1, -1 }, Values(analysis));

            // Init(true) marks all seven values as -1. Init(false) sets the four counts to 0 and
            // leaves the other three at -1, which matches a new instance.
            analysis.Init(true);
            Assert.Equal(new float[] { -1, -1, -1, -1, -1, -1, -1 }, Values(analysis));

            analysis.Init(false);
            Assert.Equal(new float[] { 0, 0, 0, 0, -1, -1, -1 }, Values(analysis));
        }

        /// <summary>
        /// Flattens the seven analysis values into one array so each state is compared in a single
        /// assert.
        /// </summary>
        private static float[] Values(InfoIndex.InfoAnalysis a)
        {
            return new[] { a.CoveringCount, a.AizuchiCount, a.NGWordsCount, a.RequiredWordsCount,
                a.WordConfidence, a.OperatorPercentage, a.SpeakingSpeed };
        }

        [Fact]
        public void SettingsFileErrorPaths()
        {
            // A file holding only an empty system_settings loads. Missing sections and sub-objects
            // stay null and raise no error.
            var partial = JsonConvert.DeserializeObject<SettingVRRS100>(@"{""system_settings"":{}}");
            Assert.Null(partial.SecuritySettings);
            Assert.Null(partial.SpeechRecognitionSettings);
            Assert.Null(partial.SystemSettings.System);

            // exact_match.user_name is read as a number, so a string there makes deserialization
            // throw a JsonException.
            Assert.ThrowsAny<JsonException>(() => JsonConvert.DeserializeObject<SettingVRRS100>(
                Settings.Replace(@"""user_name"": 1", @"""user_name"": ""Suzuki""")));
        }
    }
}
