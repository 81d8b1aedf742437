/*
 * Holds one recording's index entry as public fields: start and end times, device, customer and
 * operator names and ids, status enums, the audio file's name and size, transcription state and a
 * block of analysis scores. The constructor gives every field a value, so strings start empty
 * rather than null and only Lattice starts null. Every enum is backed by long, so each stored
 * value is a 64-bit integer that casts directly to and from the field.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO.Compression;
using System.Timers;
using Newtonsoft.Json;
using Utils_Debug;

namespace VRRS100.Info
{
	public class InfoIndex
	{
		/// <summary>
		/// The constructor starts Id at -1, while every other numeric field starts at 0.
		/// </summary>
		public long								Id;
		/// <summary>
		/// Start and end times are each split into two longs: a date-time value and a separate
		/// millisecond part.
		/// </summary>
		public long								RecStartDateTime;
		public long								RecStartMillisec;
		public long								RecEndDateTime;
		public long								RecEndMillisec;
		public long								RecTime;
		public string							DeviceId;
		public string							DeviceName;
		public string							CustomerId;
		public string							CustomerName;
		public string							OperatorId;
		public string							OperatorName;
		public string							LoginName;
		public string							FullName;
		/*
			TypePlayFlag
			再生中フラグ
		*/
		public enum TypePlayFlag : long
		{
			NoPlay						= 0,
			Play						= 1,
		};
		public TypePlayFlag						PlayFlag;
		/*
			TypeCallReason
			通話種別
		*/
		public enum TypeCallReason : long
		{
			None						= 0,
			CallReason_A				= 1,
			CallReason_B				= 2,
			CallReason_C				= 3,
			CallReason_D				= 4,
			CallReason_E				= 5,
		};
		public TypeCallReason					CallReason;
		/*
			TypeRecordingMethod
			録音方式
		*/
		public enum TypeRecordingMethod : long
		{
			/// <summary>
			/// The low bits pick the format (2, 3 or 4), and bit 0x80 is added for stereo: PCM 16K
			/// stereo is 0x80 | 0x04 = 0x0084. The constructor defaults to 0x0082.
			/// </summary>
			G711_uLaw_8K_8Bit_Mono		= 0x0002,
			G711_uLaw_8K_8Bit_Ste		= 0x0082,
			PCM_8K_16Bit_Mono			= 0x0003,
			PCM_8K_16Bit_Ste			= 0x0083,
			PCM_16K_16Bit_Mono			= 0x0004,
			PCM_16K_16Bit_Ste			= 0x0084,
		}
		public TypeRecordingMethod				RecordingMethod;
		/*
			TypeFileSplit
			録音ファイル分割状態
		*/
		public enum TypeFileSplit : long
		{
			None						= 0,
			Split						= 1,
			SplitEnd					= 2,
		};
		public TypeFileSplit					FileSplit;
		/*
			TypeRecord
			通話状態
		*/
		public enum TypeRecord : long
		{
			/// <summary>
			/// Values are signed: DeleteObject is -1, and the constructor picks VoiceExist (1).
			/// </summary>
			VoiceExist					= 1,
			DataOnly					= 0,
			DeleteObject				= -1,
		};
		public TypeRecord						Record;
		/*
			TypeServer
			サーバ
		*/
		public enum TypeServer : long
		{
			None						= 0,
		};
		public TypeServer						Server;
		public string							Memo;
		public string							FileName;
		public long								FileSize;

		/*
			TypeTranscribeResult
			文字起こし結果
		*/
		public enum TypeTranscribeResult : long
		{
			NoTranscribe				= 0,
			Transcribe					= 1,
			Transcribed					= 2,
			/// <summary>
			/// Both error states are negative, so TranscribeResult &lt; 0 separates failures from
			/// the non-negative states 0 to 2.
			/// </summary>
			Error						= -1,
			ErrorRetry					= -2,
		};
		public TypeTranscribeResult				TranscribeResult;
		/// <summary>
		/// Typed as Object, so it can hold any value; the constructor leaves it null.
		/// </summary>
		public Object							Lattice;
		public string							Keywords1;
		public string							Keywords2;
		/// <summary>
		/// A struct, so the Analysis field holds its own copy. Calling Analysis.Init on the field
		/// changes it in place, while a copy taken into a local variable changes only that copy.
		/// </summary>
		public struct InfoAnalysis {
			public float						WordConfidence;
			public float						OperatorPercentage;
			public float						SpeakingSpeed;
			public float						CoveringCount;
			public float						AizuchiCount;
			public long							NGWordsCount;
			public long							RequiredWordsCount;

			/// <summary>
			/// -1 marks a score as not yet measured; for mono, the per-channel counts start at 0
			/// instead.
			/// </summary>
			public void Init(bool stereo)
			{
				WordConfidence						= -1.0f;
				OperatorPercentage					= -1.0f;
				SpeakingSpeed						= -1.0f;

				// 1チャネルの場合はこちらが流れてくるので0を設定する
				if (!stereo) {
					CoveringCount					= 0.0f;
					AizuchiCount					= 0.0f;
					NGWordsCount					= 0;
					RequiredWordsCount				= 0;
				} else {
					// For stereo the counts stay -1, the same not-measured marker as the other
					// scores.
					CoveringCount					= -1.0f;
					AizuchiCount					= -1.0f;
					NGWordsCount					= -1;
					RequiredWordsCount				= -1;
				}
			}
		};
		public InfoAnalysis						Analysis;

		/*
			NoRequest
				WSから要求が出ている状態
			Request
				REから書き込みが完了した状態
			Complete
				RSで更新が完了した状態
		*/
		public enum TypeUpdateIndexStatus : long
		{
			NoRequest					= 0,
			Request						= 1,
			Complete					= 2,
		}

		public		InfoIndex()
		{
			Id									= -1;
			RecStartDateTime					= 0;
			RecStartMillisec					= 0;
			RecEndDateTime						= 0;
			RecEndMillisec						= 0;
			RecTime								= 0;
			DeviceId							= string.Empty;
			DeviceName							= string.Empty;
			CustomerId							= string.Empty;
			CustomerName						= string.Empty;
			OperatorId							= string.Empty;
			OperatorName						= string.Empty;
			LoginName							= string.Empty;
			FullName							= string.Empty;
			PlayFlag							= TypePlayFlag.NoPlay;
			CallReason							= TypeCallReason.None;
			RecordingMethod						= TypeRecordingMethod.G711_uLaw_8K_8Bit_Ste;
			FileSplit							= TypeFileSplit.None;
			Record								= TypeRecord.VoiceExist;
			Server								= TypeServer.None;
			Memo								= string.Empty;
			FileName							= string.Empty;
			FileSize							= 0;
			TranscribeResult					= TypeTranscribeResult.NoTranscribe;
			Lattice								= null;
			Keywords1							= string.Empty;
			Keywords2							= string.Empty;
			// new InfoAnalysis() zeroes every member; Init(false) then sets the three scores to -1
			// and keeps the four counts at 0, the mono layout.
			Analysis							= new InfoAnalysis();
			Analysis.Init(false);
		}
	}
}
