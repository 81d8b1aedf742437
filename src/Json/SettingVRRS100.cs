/*
 * Object tree that Newtonsoft.Json maps to and from a settings JSON document. The root holds
 * product identity and three sections, for system, security and speech recognition, and each
 * section nests further classes that mirror the JSON objects key for key. The classes carry no
 * behavior: each JSON key is bound by its JsonProperty attribute, so C# names can change freely,
 * but changing an attribute string stops existing JSON from binding to that property. A key
 * missing from the JSON leaves its property at its default, which is zero for numbers and null for
 * strings, nested objects and arrays, so code walking the tree has to test each level before going
 * deeper. Most options are longs rather than bools, so values are kept as whatever numbers the
 * JSON holds.
 */
using Newtonsoft.Json;

namespace VRRS100.Json
{
    [JsonObject("")]
    public class SettingVRRS100
    {
        [JsonProperty("product_name")]
        public string ProductName { get; set; }

        [JsonProperty("product_version")]
        public string ProductVersion { get; set; }

        [JsonProperty("registration_type")]
        public long RegistrationType { get; set; }

        [JsonProperty("system_settings")]
        public SettingSystemSettings SystemSettings { get; set; }

        [JsonProperty("security_settings")]
        public SettingSecuritySettings SecuritySettings { get; set; }

        /// <summary>
        /// This root-level speech_recognition_settings key is distinct from the speech_recognition
        /// key nested under system_settings, and each key binds its own property and type.
        /// </summary>
        [JsonProperty("speech_recognition_settings")]
        public SettingSpeechRecognitionSettings SpeechRecognitionSettings { get; set; }

    }

    /// <summary>
    /// Groups five system-setting blocks, and each one stays null unless its key appears under
    /// system_settings.
    /// </summary>
    [JsonObject("system_settings")]
    public class SettingSystemSettings
    {
        [JsonProperty("record")]
        public SettingSystemRecord Record { get; set; }

        [JsonProperty("system")]
        public SettingSystemSystem System { get; set; }

        [JsonProperty("network")]
        public SettingSystemNetwork Network { get; set; }

        [JsonProperty("speech_recognition")]
        public SettingSpeechRecognition SpeechRecognition { get; set; }

        [JsonProperty("search_play")]
        public SettingSearchPlay SearchPlay { get; set; }
    }

    /// <summary>
    /// Recording options, in which RecTime is a nested object that holds a min and max pair rather
    /// than two flat keys, so the JSON must carry rec_time as an object.
    /// </summary>
    [JsonObject("record")]
    public class SettingSystemRecord
    {
        [JsonProperty("recording_method")]
        public long RecordingMethod { get; set; }

        [JsonProperty("file_format")]
        public long FileFormat { get; set; }

        [JsonProperty("storage_capacity")]
        public long StorageCapacity { get; set; }

        [JsonProperty("rec_time")]
        public SettingRecTime RecTime { get; set; }

        [JsonProperty("time_shift")]
        public long TimeShift { get; set; }

        [JsonProperty("rec_end_detect_time")]
        public long RecEndDetectTime { get; set; }

        [JsonProperty("tail_cut")]
        public long TailCut { get; set; }
    }

    /// <summary>
    /// Min and Max are independent longs, and this class enforces no ordering between them and
    /// gives them no unit.
    /// </summary>
    [JsonObject("rec_time")]
    public class SettingRecTime
    {
        [JsonProperty("min")]
        public long Min { get; set; }

        [JsonProperty("max")]
        public long Max { get; set; }
    }

    [JsonObject("system")]
    public class SettingSystemSystem
    {
        [JsonProperty("terminal")]
        public SettingTerminal Terminal { get; set; }

        [JsonProperty("file_save_period")]
        public SettingFileSavePeriod FileSavePeriod { get; set; }

        [JsonProperty("communication_log")]
        public long CommunicationLog { get; set; }

        [JsonProperty("rec_watch")]
        public SettingRecWatch RecWatch { get; set; }

        /// <summary>
        /// An array of id and name pairs. An empty JSON array gives a zero-length array, a missing
        /// key gives null, and nothing here rejects duplicate ids.
        /// </summary>
        [JsonProperty("call_reason")]
        public SettingCallReason[] CallReason { get; set; }

        [JsonProperty("call_center_function")]
        public long CallCenterFunction { get; set; }
    }

    [JsonObject("terminal")]
    public class SettingTerminal
    {
        /// <summary>
        /// The terminal number is kept as a string, so leading zeros and non-digit characters
        /// survive a round trip.
        /// </summary>
        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    [JsonObject("file_save_period")]
    public class SettingFileSavePeriod
    {
        [JsonProperty("usage")]
        public long Usage { get; set; }

        [JsonProperty("period")]
        public long Period { get; set; }
    }

    [JsonObject("rec_watch")]
    public class SettingRecWatch
    {
        [JsonProperty("rec_keep_time")]
        public long RecKeepTime { get; set; }

        [JsonProperty("rec_stop_time")]
        public long RecStopTime { get; set; }
    }

    [JsonObject("call_reason")]
    public class SettingCallReason
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    [JsonObject("network")]
    public class SettingSystemNetwork
    {
        /// <summary>
        /// This attribute string must match the stored key exactly, because editing it would leave
        /// AralmWatch null on every read.
        /// </summary>
        [JsonProperty("aralm_watch")]
        public SettingAralmWatch AralmWatch { get; set; }

        [JsonProperty("data_transfer")]
        public SettingDataTransfer DataTransfer { get; set; }

        [JsonProperty("external_cooperation")]
        public SettingExternalCooperation ExternalCooperation { get; set; }
    }

    [JsonObject("aralm_watch")]
    public class SettingAralmWatch
    {
        [JsonProperty("usage")]
        public long Usage { get; set; }

        /// <summary>
        /// Port is stored as a long, so values above 65535 are read without error, and this class
        /// enforces no range.
        /// </summary>
        [JsonProperty("port")]
        public long Port { get; set; }
    }

    [JsonObject("data_transfer")]
    public class SettingDataTransfer
    {
        [JsonProperty("usage")]
        public long Usage { get; set; }

        [JsonProperty("port")]
        public long Port { get; set; }
    }

    [JsonObject("external_cooperation")]
    public class SettingExternalCooperation
    {
        [JsonProperty("usage")]
        public long Usage { get; set; }

        [JsonProperty("api_key")]
        public SettingApiKey ApiKey { get; set; }

        [JsonProperty("rec_limit_time")]
        public long RecLimitTime { get; set; }
    }

    /// <summary>
    /// Holds two key strings, Primary and Secondary, which are serialized as given because this
    /// class applies no transformation.
    /// </summary>
    [JsonObject("api_key")]
    public class SettingApiKey
    {
        [JsonProperty("primary")]
        public string Primary { get; set; }

        [JsonProperty("secondary")]
        public string Secondary { get; set; }
    }

    /// <summary>
    /// Holds three blocks: the recognition mode with its conversion options, how text is displayed,
    /// and how text is saved.
    /// </summary>
    [JsonObject("speech_recognition")]
    public class SettingSpeechRecognition
    {
        [JsonProperty("speech_recognition_mode")]
        public SettingSpeechRecognitionMode SpeechRecognitionMode { get; set; }

        [JsonProperty("text_display")]
        public SettingTextDisplay TextDisplay { get; set; }

        [JsonProperty("text_saving")]
        public SettingTextSaving TextSaving { get; set; }
    }

    [JsonObject("speech_recognition_mode")]
    public class SettingSpeechRecognitionMode
    {
        [JsonProperty("mode")]
        public long Mode { get; set; }

        [JsonProperty("arabic_numeral_conversion")]
        public long ArabicNumeralConversion { get; set; }

        [JsonProperty("arabic_numeral_masking")]
        public long ArabicNumeralMasking { get; set; }

        [JsonProperty("personal_name_katakana_conversion")]
        public long PersonalNameKatakanaConversion { get; set; }
    }

    [JsonObject("text_display")]
    public class SettingTextDisplay
    {
        [JsonProperty("remove_filler")]
        public long RemoveFiller { get; set; }

        [JsonProperty("add_punctuation")]
        public long AddPunctuation { get; set; }
    }

    /// <summary>
    /// Its remove_filler and add_punctuation keys are separate from the keys of the same names in
    /// SettingTextDisplay, so displayed text and saved text can be configured differently.
    /// </summary>
    [JsonObject("text_saving")]
    public class SettingTextSaving
    {
        [JsonProperty("quotation_marks")]
        public long QuotationMarks { get; set; }

        [JsonProperty("format")]
        public long Format { get; set; }

        [JsonProperty("remove_filler")]
        public long RemoveFiller { get; set; }

        [JsonProperty("add_punctuation")]
        public long AddPunctuation { get; set; }

        [JsonProperty("automatic_text_saving")]
        public SettingAutomaticTextSaving AutomaticTextSaving { get; set; }
    }

    /// <summary>
    /// Holds both a Local and a Network destination object. Select is a number stored alongside
    /// them, and each object is read whenever its key is present, whatever Select holds.
    /// </summary>
    [JsonObject("automatic_text_saving")]
    public class SettingAutomaticTextSaving
    {
        [JsonProperty("usage")]
        public long Usage { get; set; }

        [JsonProperty("select")]
        public long Select { get; set; }

        [JsonProperty("local")]
        public SettingAutomaticTextSavingLocal Local { get; set; }

        [JsonProperty("network")]
        public SettingAutomaticTextSavingNetwork Network { get; set; }
    }

    [JsonObject("local")]
    public class SettingAutomaticTextSavingLocal
    {
        [JsonProperty("path")]
        public string Path { get; set; }
    }

    /// <summary>
    /// The path, user name and password are plain strings that are copied to and from the JSON as
    /// they are.
    /// </summary>
    [JsonObject("network")]
    public class SettingAutomaticTextSavingNetwork
    {
        [JsonProperty("path")]
        public string Path { get; set; }

        [JsonProperty("user_name")]
        public string UserName { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    [JsonObject("search_play")]
    public class SettingSearchPlay
    {
        [JsonProperty("search")]
        public SettingSearch Search { get; set; }

        [JsonProperty("search_result")]
        public SettingSearchResult SearchResult { get; set; }

        /// <summary>
        /// Holds one entry per display item, each with its own Width and Position. Nothing here
        /// sorts the array by Position or checks it for duplicates.
        /// </summary>
        [JsonProperty("display_item")]
        public SettingDisplayItem[] DisplayItem { get; set; }

        [JsonProperty("play")]
        public SettingPlay Play { get; set; }
    }

    [JsonObject("search")]
    public class SettingSearch
    {
        [JsonProperty("exact_match")]
        public SettingExactMatch ExactMatch { get; set; }

        [JsonProperty("message_notify")]
        public SettingMessageNotify MessageNotify { get; set; }

        [JsonProperty("save")]
        public SettingSave Save { get; set; }
    }

    /// <summary>
    /// Every member is a long, even those with text-like names such as UserName and CustomerName.
    /// Each key must therefore hold a number, and a non-numeric value makes deserialization throw.
    /// </summary>
    [JsonObject("exact_match")]
    public class SettingExactMatch
    {
        [JsonProperty("user_id")]
        public long UserId { get; set; }

        [JsonProperty("user_name")]
        public long UserName { get; set; }

        [JsonProperty("login_name")]
        public long LoginName { get; set; }

        [JsonProperty("customer_number")]
        public long CustomerNumber { get; set; }

        [JsonProperty("customer_name")]
        public long CustomerName { get; set; }
    }

    [JsonObject("message_notify")]
    public class SettingMessageNotify
    {
        [JsonProperty("clear_conditions")]
        public long ClearConditions { get; set; }
    }

    [JsonObject("save")]
    public class SettingSave
    {
        [JsonProperty("conditions")]
        public long Conditions { get; set; }
    }

    [JsonObject("search_result")]
    public class SettingSearchResult
    {
        [JsonProperty("fixed_column")]
        public SettingFixedColumn FixedColumn { get; set; }

        [JsonProperty("save_data")]
        public SettingSaveData SaveData { get; set; }
    }

    [JsonObject("fixed_column")]
    public class SettingFixedColumn
    {
        [JsonProperty("column")]
        public long Column { get; set; }
    }

    /// <summary>
    /// Its quotation_marks and format keys are separate from the keys of the same names under
    /// text_saving, so each value is read independently.
    /// </summary>
    [JsonObject("save_data")]
    public class SettingSaveData
    {
        [JsonProperty("quotation_marks")]
        public long QuotationMarks { get; set; }

        [JsonProperty("format")]
        public long Format { get; set; }
    }

    [JsonObject("display_item")]
    public class SettingDisplayItem
    {
        [JsonProperty("datafield")]
        public string Datafield { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("display")]
        public long Display { get; set; }

        [JsonProperty("width")]
        public long Width { get; set; }

        [JsonProperty("position")]
        public long Position { get; set; }

        [JsonProperty("fixed")]
        public long Fixed { get; set; }

        /// <summary>
        /// The JSON key default is a C# keyword, so the property takes the name DisplayItemDefault
        /// and the attribute binds it.
        /// </summary>
        [JsonProperty("default")]
        public SettingDisplayItemDefault DisplayItemDefault { get; set; }
    }

    /// <summary>
    /// Shares the name, display, width and position keys with SettingDisplayItem but identifies an
    /// entry by a numeric Key rather than by a datafield string.
    /// </summary>
    [JsonObject("display_item_default")]
    public class SettingDisplayItemDefault
    {
        [JsonProperty("key")]
        public long Key { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("display")]
        public long Display { get; set; }

        [JsonProperty("width")]
        public long Width { get; set; }

        [JsonProperty("position")]
        public long Position { get; set; }
    }

    [JsonObject("play")]
    public class SettingPlay
    {
        [JsonProperty("play_flag")]
        public SettingPlayFlag PlayFlag { get; set; }
    }

    [JsonObject("play_flag")]
    public class SettingPlayFlag
    {
        [JsonProperty("update_timing")]
        public long update_timing { get; set; }
    }

    /// <summary>
    /// Holds the array of user accounts and a single login settings object, and User is null when
    /// its key is missing from the JSON.
    /// </summary>
    [JsonObject("system_settings")]
    public class SettingSecuritySettings
    {
        [JsonProperty("user")]
        public SettingSecurityUser[] User { get; set; }

        [JsonProperty("login_setting")]
        public SettingLoginSetting LoginSetting { get; set; }
    }

    /// <summary>
    /// Id is a number and UserId is a string, and they are separate keys, so a user lookup has to
    /// use whichever of the two it means.
    /// </summary>
    [JsonObject("user")]
    public class SettingSecurityUser
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("user_id")]
        public string UserId { get; set; }

        [JsonProperty("user_name")]
        public string UserName { get; set; }

        /// <summary>
        /// Password is a nested object holding a numeric PlaneText and a string Value, not a bare
        /// string, so the JSON must carry password as an object.
        /// </summary>
        [JsonProperty("password")]
        public SettingPassword Password { get; set; }

        [JsonProperty("protection")]
        public long Protection { get; set; }

        [JsonProperty("user_validity_period")]
        public SettingUserValidityPeriod UserValidityPeriod { get; set; }

        [JsonProperty("password_expiration_date")]
        public SettingPasswordExpirationDate PasswordExpirationDate { get; set; }

        [JsonProperty("save_control")]
        public long SaveControl { get; set; }

        [JsonProperty("operator_restriction_function")]
        public long OperatorRestrictionFunction { get; set; }

        [JsonProperty("rec_play_operation_authority")]
        public SettingRecPlayOperationAuthority RecPlayOperationAuthority { get; set; }

        [JsonProperty("other_operation_authority")]
        public SettingOtherOperationAuthority OtherOperationAuthority { get; set; }

        [JsonProperty("password_change_next_login")]
        public long PasswordChangeNextLogin { get; set; }

        [JsonProperty("allow_user_password_change")]
        public long AllowUserPasswordChange { get; set; }
    }

    [JsonObject("password")]
    public class SettingPassword
    {
        [JsonProperty("plane_text")]
        public long PlaneText { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    [JsonObject("user_validity_period")]
    public class SettingUserValidityPeriod
    {
        /// <summary>
        /// StartDate and EndDate are longs whose date encoding this class does not define, and
        /// IndefinitePeriod is stored independently of them.
        /// </summary>
        [JsonProperty("indefinite_period")]
        public long IndefinitePeriod { get; set; }

        [JsonProperty("start_date")]
        public long StartDate { get; set; }

        [JsonProperty("end_date")]
        public long EndDate { get; set; }
    }

    [JsonObject("password_expiration_date")]
    public class SettingPasswordExpirationDate
    {
        /// <summary>
        /// ValidDays and ExpirationDate are separate values, and neither is computed from the other
        /// here.
        /// </summary>
        [JsonProperty("valid_days")]
        public long ValidDays { get; set; }

        [JsonProperty("expiration_date")]
        public long ExpirationDate { get; set; }
    }

    /// <summary>
    /// Holds one long per operation. The play_flag key here holds a number, unlike the play_flag
    /// object under search_play, and the two are unrelated in the JSON.
    /// </summary>
    [JsonObject("rec_play_operation_authority")]
    public class SettingRecPlayOperationAuthority
    {
        [JsonProperty("text_edit")]
        public long TextEdit { get; set; }

        [JsonProperty("play_flag")]
        public long PlayFlag { get; set; }

        [JsonProperty("memo")]
        public long Memo { get; set; }

        [JsonProperty("call_reason")]
        public long CallReason { get; set; }

        [JsonProperty("customer_information")]
        public long CustomerInformation { get; set; }

        [JsonProperty("wav_copy")]
        public long WavCopy { get; set; }

        [JsonProperty("file_delete")]
        public long FileDelete { get; set; }

        [JsonProperty("text_convert")]
        public long TextConvert { get; set; }
    }

    /// <summary>
    /// Holds numeric values for settings screens and other operations. Its system_settings and
    /// security_settings keys are numbers, not the section objects of the same names at the root.
    /// </summary>
    [JsonObject("other_operation_authority")]
    public class SettingOtherOperationAuthority
    {
        [JsonProperty("system_settings")]
        public long SystemSettings { get; set; }

        [JsonProperty("security_settings")]
        public long SecuritySettings { get; set; }

        [JsonProperty("speech_dictionary_settings")]
        public long SpeechDictionarySettings { get; set; }

        [JsonProperty("registration_value_log")]
        public long RegistrationValueLog { get; set; }

        [JsonProperty("data_save_text_save")]
        public long DataSaveTextSave { get; set; }

        [JsonProperty("analysis")]
        public long Analysis { get; set; }

        [JsonProperty("alarm_clear")]
        public long AlarmClear { get; set; }
    }

    /// <summary>
    /// Method, session time-out and the alarm option are all numbers, and this class does not
    /// define the unit of SessionTimeOut.
    /// </summary>
    [JsonObject("login_setting")]
    public class SettingLoginSetting
    {
        [JsonProperty("method")]
        public long Method { get; set; }

        [JsonProperty("session_time_out")]
        public long SessionTimeOut { get; set; }

        [JsonProperty("alarm_rec_without_login")]
        public long AlarmRecWithoutLogin { get; set; }
    }
}
