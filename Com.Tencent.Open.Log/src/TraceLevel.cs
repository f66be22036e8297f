/*
 * Exposes a Java log-level class's constants to .NET as bit flags: each single level takes one
 * bit, from Verbose 0x1 up to Assert 0x20, and the combined values OR those bits together.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.Open.Log
{
	[global::Android.Runtime.Register ("com/tencent/open/log/TraceLevel", DoNotGenerateAcw=true)]
	public abstract partial class TraceLevel : global::Java.Lang.Object {
		/// <summary>
		/// Info, Warn, Error and Assert bits: 0x4+0x8+0x10+0x20 = 0x3c, the same value as
		/// InfoAndAbove.
		/// </summary>
		[global::Android.Runtime.Register ("ABOVE_DEBUG")]
		public const int AboveDebug = 0x3c;
		[global::Android.Runtime.Register ("ABOVE_INFO")]
		public const int AboveInfo = 0x38;
		/// <summary>
		/// All (0x3f) with the Verbose bit 0x1 cleared gives 0x3e, the same value as DebugAndAbove.
		/// </summary>
		[global::Android.Runtime.Register ("ABOVE_VERBOSE")]
		public const int AboveVerbose = 0x3e;
		/// <summary>
		/// Only the Error 0x10 and Assert 0x20 bits: 0x10|0x20 = 0x30.
		/// </summary>
		[global::Android.Runtime.Register ("ABOVE_WARN")]
		public const int AboveWarn = 0x30;
		/// <summary>
		/// All six single-level bits, 0x1 through 0x20, ORed together.
		/// </summary>
		[global::Android.Runtime.Register ("ALL")]
		public const int All = 0x3f;
		[global::Android.Runtime.Register ("ASSERT")]
		public const int Assert = 0x20;
		[global::Android.Runtime.Register ("DEBUG")]
		public const int Debug = 0x2;
		[global::Android.Runtime.Register ("DEBUG_AND_ABOVE")]
		public const int DebugAndAbove = 0x3e;
		[global::Android.Runtime.Register ("ERROR")]
		public const int Error = 0x10;
		[global::Android.Runtime.Register ("INFO")]
		public const int Info = 0x4;
		[global::Android.Runtime.Register ("INFO_AND_ABOVE")]
		public const int InfoAndAbove = 0x3c;
		[global::Android.Runtime.Register ("VERBOSE")]
		public const int Verbose = 0x1;
		[global::Android.Runtime.Register ("WARN")]
		public const int Warn = 0x8;
		[global::Android.Runtime.Register ("WARN_AND_ABOVE")]
		public const int WarnAndAbove = 0x38;

		/// <summary>
		/// Internal, so code outside this assembly cannot derive from the type.
		/// </summary>
		internal TraceLevel ()
		{
		}
	}

	[Obsolete ("Use the 'TraceLevel' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/tencent/open/log/TraceLevel", DoNotGenerateAcw=true)]
	public abstract partial class TraceLevelConsts : global::Com.Tencent.Open.Log.TraceLevel {

		private TraceLevelConsts ()
		{
		}
	}
}
