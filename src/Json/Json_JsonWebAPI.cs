/*
 * Defines the Newtonsoft.Json shapes for Web API bodies and for the speech recognition settings.
 * Each property's JsonProperty name is its JSON key, so C# names can change freely while the key
 * strings must stay as written. The settings nest from SettingSpeechRecognitionSettings down
 * through SettingSpeachRecognitionEngine, SettingEngine and SettingLanguageModel to SettingModel,
 * with word lists and dictionary entries beside them. Requests travel as a type string plus a data
 * object in JsonWebAPIRequestBody, and responses as an error number plus data in
 * JsonWebAPIResponceBody.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO.Compression;
using System.Timers;
using Newtonsoft.Json;
using Utils_Debug;

namespace VRRS100.Json
{
	[JsonObject("speech_recognition_settings")]
	public class SettingSpeechRecognitionSettings
	{
		[JsonProperty("specific_word")]
		public SettingSpecificWord	SpecificWord			{ get; set; }
		[JsonProperty("additional_dictionary")]
		public SettingAdditionalDictionary
									AdditionalDictionary	{ get; set; }
		/// <summary>
		/// An array of rules, each mapping several search words to one replacement word.
		/// </summary>
		[JsonProperty("word_replace")]
		public SettingWordReplace[]	WordReplace				{ get; set; }
		[JsonProperty("remove_filler")]
		public string[]				RemoveFiller			{ get; set; }
		/// <summary>
		/// The key is spelled speach, as is the class name; renaming the key would stop an existing
		/// settings document from filling this property.
		/// </summary>
		[JsonProperty("speach_recognition_engine")]
		public SettingSpeachRecognitionEngine
									SpeachRecognitionEngine	{ get; set; }
	}

	[JsonObject("specific_word")]
	public class SettingSpecificWord
	{
		[JsonProperty("ng_word")]
		public string[]	NgWord			{ get; set; }
		[JsonProperty("required_word")]
		public string[]	RequiredWord	{ get; set; }
	}

	[JsonObject("additional_dictionary")]
	public class SettingAdditionalDictionary
	{
		/// <summary>
		/// Each category is a separate array of word and reading pairs; a category missing from the
		/// JSON stays null.
		/// </summary>
		[JsonProperty("first_name")]
		public SettingDictionaryItem[]	FirstName		{ get; set; }
		[JsonProperty("last_name")]
		public SettingDictionaryItem[]	LastName		{ get; set; }
		[JsonProperty("place_name")]
		public SettingDictionaryItem[]	PlaceName		{ get; set; }
		[JsonProperty("product_name")]
		public SettingDictionaryItem[]	ProductName		{ get; set; }
		[JsonProperty("corporate_name")]
		public SettingDictionaryItem[]	CorporateName	{ get; set; }
	}

	[JsonObject("")]
	public class SettingDictionaryItem
	{
		[JsonProperty("word")]
		public string	Word		{ get; set; }
		[JsonProperty("reading")]
		public string	Reading		{ get; set; }
	}

	[JsonObject("word_replace")]
	public class SettingWordReplace
	{
		[JsonProperty("replace_word")]
		public string	ReplaceWord		{ get; set; }
		[JsonProperty("search_word")]
		public string[]	SearchWord		{ get; set; }
	}

	[JsonObject("speach_recognition_engine")]
	public class SettingSpeachRecognitionEngine
	{
		/// <summary>
		/// Select is a plain number; nothing here checks it against the Id of an Engine entry, and
		/// the same holds for SettingLanguageModel.Select and its Model list.
		/// </summary>
		[JsonProperty("select")]
		public long			Select		{ get; set; }
		[JsonProperty("engine")]
		public SettingEngine[]
							Engine		{ get; set; }
	}

	[JsonObject("engine")]
	public class SettingEngine
	{
		[JsonProperty("id")]
		public long	Id							{ get; set; }
		[JsonProperty("name")]
		public string	Name					{ get; set; }
		[JsonProperty("language_model")]
		public SettingLanguageModel
				LanguageModel					{ get; set; }
	}

	[JsonObject("language_model")]
	public class SettingLanguageModel
	{
		[JsonProperty("select")]
		public long			Select				{ get; set; }
		[JsonProperty("model")]
		public SettingModel[]
							Model				{ get; set; }
	}

	[JsonObject("model")]
	public class SettingModel
	{
		[JsonProperty("id")]
		public long	Id							{ get; set; }
		[JsonProperty("name")]
		public string	Name					{ get; set; }
		[JsonProperty("display_name")]
		public string	DisplayName				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPISelectTable
	{
		[JsonProperty("column")]
		public string Column					{ get; set; }
		[JsonProperty("where")]
		public string Where						{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIUpdateIndex
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		/// <summary>
		/// Id is an array, so one update names several index entries with a single Type and Value.
		/// </summary>
		[JsonProperty("id")]
		public long								[] Id					{ get; set; }
		/// <summary>
		/// Typed as object, so Newtonsoft gives back a primitive for a JSON scalar and a JToken
		/// such as JObject or JArray for an object or array; the reader must convert it.
		/// </summary>
		[JsonProperty("value")]
		public object							Value				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPITextEdit
	{
		[JsonProperty("id")]
		public long								Id					{ get; set; }
		[JsonProperty("words")]
		public string							Words				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIUpdateUserWork
	{
		[JsonProperty("type")]
		public long								Type				{ get; set; }
		[JsonProperty("operation")]
		public string							Operation			{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIUpdateUser
	{
		[JsonProperty("userId")]
		public string							UserId				{ get; set; }
		[JsonProperty("newPassword")]
		public string							NewPassword			{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIDeviceAdjust
	{
		/// <summary>
		/// Enable is a long rather than a bool, so the JSON carries a number, not true or false.
		/// </summary>
		[JsonProperty("enable")]
		public long								Enable				{ get; set; }
		[JsonProperty("mic")]
		public string							Mic					{ get; set; }
		[JsonProperty("speaker")]
		public string							Speaker				{ get; set; }
		[JsonProperty("leftAmpGain")]
		public long								LeftAmpGain			{ get; set; }
		[JsonProperty("rightAmpGain")]
		public long								RightAmpGain		{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIOperatorLogin
	{
		[JsonProperty("operatorId")]
		public string							OperatorId			{ get; set; }
		[JsonProperty("operatorName")]
		public string							OperatorName		{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIPreset
	{
		[JsonProperty("customerId")]
		public string							CustomerId			{ get; set; }
		[JsonProperty("customerName")]
		public string							CustomerName		{ get; set; }
		[JsonProperty("callReason")]
		public long								CallReason			{ get; set; }
		[JsonProperty("memo")]
		public string							Memo				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIAudioDevice
	{
		[JsonProperty("input")]
		public string [] 						Input				{ get; set; }
		[JsonProperty("output")]
		public string [] 						Output				{ get; set; }
		[JsonProperty("list")]
		public SettingDevice []					SettingsDevice		{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPINotificationData
	{
		[JsonProperty("id")]
		public long								Id					{ get; set; }
		[JsonProperty("time")]
		public long								Time				{ get; set; }
		[JsonProperty("type")]
		public long								Type				{ get; set; }
		/// <summary>
		/// Code is unsigned, so it takes values from 0 to 4294967295 and no negative number.
		/// </summary>
		[JsonProperty("code")]
		public uint								Code				{ get; set; }
		[JsonProperty("data")]
		public string							Data				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIVersionInfo
	{
		[JsonProperty("data")]
		public JsonWebAPIVersionItem [] 		Data				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIVersionItem
	{
		[JsonProperty("name")]
		public string							Name				{ get; set; }
		[JsonProperty("version")]
		public string							Version				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIRubyDictationModel
	{
		[JsonProperty("type")]
		public long								Type				{ get; set; }
		[JsonProperty("model")]
		public string							Model				{ get; set; }
		[JsonProperty("modelBase")]
		public string							ModelBase			{ get; set; }
		[JsonProperty("dictionaryPath")]
		public string							DictionaryPath		{ get; set; }
		[JsonProperty("displayName")]
		public string							DisplayName			{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIRequestBody
	{
		/// <summary>
		/// Type is a string naming the request; Data is left as object so its shape can differ by
		/// Type.
		/// </summary>
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		[JsonProperty("data")]
		public object							Data				{ get; set; }
	}

	[JsonObject("")]
	public class JsonWebAPIResponceBody
	{
		[JsonProperty("error")]
		public long								Error				{ get; set; }
		[JsonProperty("data")]
		public object							Data				{ get; set; }

		/// <summary>
		/// Error is widened from int to long. Data starts as the empty JArray parsed from "[]", so
		/// new JsonWebAPIResponceBody(0) serializes as {"error":0,"data":[]}, and a response with
		/// no payload gives an empty array, not null.
		/// </summary>
		public JsonWebAPIResponceBody(int error)
		{
			Error	= error;
			Data	= JsonConvert.DeserializeObject("[]");
		}
	}
}
