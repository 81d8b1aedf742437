/*
 * Defines the Newtonsoft.Json shapes of WebSocket messages: level meter readings, real-time
 * recognized text, operator status, operations, a notification count and a monitor file. Every
 * class carries a type string alongside its payload, and keys come from each JsonProperty name.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using System.IO.Compression;
using System.Timers;
using Newtonsoft.Json;
using Utils_Debug;

namespace VRRS100.Json
{
	[JsonObject("")]
	public class WebSocketLevelMeter
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		/// <summary>
		/// Both channel levels are whole numbers, one per side.
		/// </summary>
		[JsonProperty("leftLevel")]
		public long								LeftLevel			{ get; set; }
		[JsonProperty("rightLevel")]
		public long								RightLevel			{ get; set; }
	}

	[JsonObject("")]
	public class WebSocketRealTimeText
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		[JsonProperty("status")]
		public string							Status				{ get; set; }
		/// <summary>
		/// Segment, Ch and Record are numbers, but Start and End are strings, so their time format
		/// is whatever the code filling them writes.
		/// </summary>
		[JsonProperty("segment")]
		public long								Segment				{ get; set; }
		[JsonProperty("ch")]
		public long								Ch					{ get; set; }
		[JsonProperty("record")]
		public long								Record				{ get; set; }
		[JsonProperty("start")]
		public string							Start				{ get; set; }
		[JsonProperty("end")]
		public string							End					{ get; set; }
		[JsonProperty("words")]
		public string							Words 				{ get; set; }
		/// <summary>
		/// Score is an array of longs; an absent score key leaves it null.
		/// </summary>
		[JsonProperty("score")]
		public long 							[] Score 			{ get; set; }
	}

	/// <summary>
	/// Has no JsonObject attribute, unlike its neighbours, but its keys still come from the
	/// JsonProperty names. Every value is a string, including counts, times and scores such as
	/// WordConfidence, so they go on the wire as JSON strings, and any number formatting must
	/// happen before assignment.
	/// </summary>
	public class WebSocketOperatorInfo
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		[JsonProperty("terminalNumber")]
		public string							TerminalNumber		{ get; set; }
		[JsonProperty("loginTime")]
		public string							LoginTime			{ get; set; }
		[JsonProperty("userId")]
		public string							UserId				{ get; set; }
		[JsonProperty("userName")]
		public string							UserName			{ get; set; }
		[JsonProperty("recCount")]
		public string							RecCount			{ get; set; }
		[JsonProperty("maxRecordTime")]
		public string							MaxRecordTime		{ get; set; }
		[JsonProperty("totalRecordTime")]
		public string							TotalRecordTime		{ get; set; }
		[JsonProperty("avgRecordTime")]
		public string							AvgRecordTime		{ get; set; }
		[JsonProperty("acw")]
		public string							Acw					{ get; set; }
		[JsonProperty("afk")]
		public string							Afk					{ get; set; }
		[JsonProperty("recStartTime")]
		public string							RecStartTime		{ get; set; }
		[JsonProperty("recEndTime")]
		public string							RecEndTime			{ get; set; }
		[JsonProperty("recTime")]
		public string							RecTime				{ get; set; }
		[JsonProperty("customerId")]
		public string							CustomerId			{ get; set; }
		[JsonProperty("customerName")]
		public string							CustomerName		{ get; set; }
		[JsonProperty("callReason")]
		public string							CallReason			{ get; set; }
		[JsonProperty("memo")]
		public string							Memo				{ get; set; }
		/// <summary>
		/// The two word lists are string arrays, while NgWordsCount and RequiredWordsCount below
		/// are single strings.
		/// </summary>
		[JsonProperty("ngWords")]
		public string							[] ngWords			{ get; set; }
		[JsonProperty("requiredWords")]
		public string							[] requiredWords	{ get; set; }
		[JsonProperty("wordConfidence")]
		public string							WordConfidence		{ get; set; }
		[JsonProperty("operatorPercentage")]
		public string							OperatorPercentage	{ get; set; }
		[JsonProperty("speakingSpeed")]
		public string							SpeakingSpeed		{ get; set; }
		[JsonProperty("coveringCount")]
		public string							CoveringCount		{ get; set; }
		[JsonProperty("aizuchiCount")]
		public string							AizuchiCount		{ get; set; }
		[JsonProperty("ngWordsCount")]
		public string							NgWordsCount		{ get; set; }
		[JsonProperty("requiredWordsCount")]
		public string							RequiredWordsCount	{ get; set; }
	}

	[JsonObject("")]
	public class WebSocketOperation
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		[JsonProperty("info")]
		public string							Info				{ get; set; }
	}

	[JsonObject("")]
	public class WebSocketNotificationCount
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		[JsonProperty("count")]
		public long								Count				{ get; set; }
	}

	[JsonObject("")]
	public class WebSocketMonitorFile
	{
		[JsonProperty("type")]
		public string							Type				{ get; set; }
		/// <summary>
		/// Path and Start are both strings, and Start is not parsed here.
		/// </summary>
		[JsonProperty("path")]
		public string							Path				{ get; set; }
		[JsonProperty("start")]
		public string							Start				{ get; set; }
	}
}
