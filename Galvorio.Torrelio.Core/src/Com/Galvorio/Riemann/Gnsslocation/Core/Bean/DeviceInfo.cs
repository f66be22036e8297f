/*
 * Exposes a Java object describing a device (chip name, manufacturer and SDK level), and a builder
 * for it, to .NET through JNI. Every field access and method call goes through a static
 * JniPeerMembers table keyed by the Java class path, using member keys of the form name.signature.
 * Strings cross the boundary as JNI local references that are created or converted around each
 * call and released afterwards, while ints pass by value. Builder.ADeviceInfo or the Builder
 * constructor gives a builder, the With methods pass values to it, and Build returns a DeviceInfo.
 * The M-prefixed properties read and write the Java fields directly, while ChipName, Manufacturer
 * and SdkLevel call the Java getters, and the static n_ callbacks let Java getter calls reach
 * overrides in managed subclasses.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Riemann.Gnsslocation.Core.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']"
	[Register ("com/galvorio/riemann/gnsslocation/core/bean/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the base member of
		/// the same name, so lookups through this type resolve to the DeviceInfo Java class rather
		/// than java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets base-class code on Java.Lang.Object resolve fields
		/// and methods against the DeviceInfo Java class instead of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for; both come from _members, so they are the same for every instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; GetObject uses it
		/// when it needs a managed peer for a DeviceInfo, as in Build and n_GetChipName, and
		/// transfer says whether the wrapper takes over the reference.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/field[@name='mChipName']"
		[Register ("mChipName")]
		public string MChipName {
			get {
				// Reads the Java field itself, not getChipName; the key joins the field name and
				// its JNI type with a dot, and TransferLocalRef makes GetString release the local
				// reference once the .NET string is built.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mChipName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// NewString makes a Java string plus a local reference to it; the finally deletes
				// that reference even if SetValue throws, while the field keeps the string alive
				// on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mChipName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/field[@name='mManufacturer']"
		[Register ("mManufacturer")]
		public string MManufacturer {
			// Same read and write path as MChipName, with only the field key changed.
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mManufacturer.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mManufacturer.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/field[@name='mSdkLevel']"
		[Register ("mSdkLevel")]
		public int MSdkLevel {
			get { return _members.InstanceFields.GetInt32Value ("mSdkLevel.I", this); }
			set { _members.InstanceFields.SetValue ("mSdkLevel.I", this, value); }
		}

		/// <summary>
		/// One table per Java class, shared by every instance, the constructor and the static
		/// callbacks; all member keys in DeviceInfo are resolved against this class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/DeviceInfo", typeof (DeviceInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed instead of typeof(DeviceInfo) so a managed subclass is taken
				// into account when the Java instance is made; SetHandle must run before
				// FinishCreateInstance, which completes construction on the stored handle.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the temporary local reference to the wrapper, which keeps
				// its own reference for the object's lifetime and releases the local one.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getChipName callback, built on first request by
		/// GetGetChipNameHandler and reused afterwards.
		/// </summary>
		static Delegate? cb_getChipName;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ChipName, so the runtime can ask for it when binding
		/// the Java native method for a managed subclass; CreateDelegate wraps n_GetChipName for
		/// calls arriving from JNI.
		/// </summary>
		static Delegate GetGetChipNameHandler ()
		{
			if (cb_getChipName == null)
				cb_getChipName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChipName);
			return cb_getChipName;
		}

		/// <summary>
		/// Runs when Java calls getChipName on an object backed by a managed type: finds the
		/// managed peer without taking over the caller's reference (DoNotTransfer), reads the
		/// virtual ChipName so an override runs, and returns a new Java string as a local reference
		/// for Java.
		/// </summary>
		static IntPtr n_GetChipName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ChipName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy handler and callback pattern as getChipName, for getManufacturer.
		/// </summary>
		static Delegate? cb_getManufacturer;
		#pragma warning disable 0169
		static Delegate GetGetManufacturerHandler ()
		{
			if (cb_getManufacturer == null)
				cb_getManufacturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManufacturer);
			return cb_getManufacturer;
		}

		static IntPtr n_GetManufacturer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Manufacturer);
		}
		#pragma warning restore 0169

		static Delegate? cb_getSdkLevel;
		#pragma warning disable 0169
		static Delegate GetGetSdkLevelHandler ()
		{
			if (cb_getSdkLevel == null)
				cb_getSdkLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSdkLevel);
			return cb_getSdkLevel;
		}

		/// <summary>
		/// Ints need no conversion, so the value from the possibly overridden SdkLevel goes back to
		/// Java unchanged.
		/// </summary>
		static int n_GetSdkLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SdkLevel;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/method[@name='getChipName' and count(parameter)=0]"
		public virtual unsafe string ChipName {
			// Calls the Java getter virtually, so a Java override of getChipName runs; this goes
			// through the method rather than the mChipName field, and the result's local reference
			// is released as the string is built.
			[Register ("getChipName", "()Ljava/lang/String;", "GetGetChipNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChipName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/method[@name='getManufacturer' and count(parameter)=0]"
		public virtual unsafe string Manufacturer {
			// Same virtual call and string conversion as ChipName, for getManufacturer.
			[Register ("getManufacturer", "()Ljava/lang/String;", "GetGetManufacturerHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getManufacturer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo']/method[@name='getSdkLevel' and count(parameter)=0]"
		public virtual unsafe int SdkLevel {
			[Register ("getSdkLevel", "()I", "GetGetSdkLevelHandler")]
			get {
				// Int32 form of the virtual call; the value comes back directly with no reference
				// to free.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSdkLevel.()I", this, null);
			}
		}

		/// <summary>
		/// Wraps the Java nested class DeviceInfo$Builder with its own members table; being sealed,
		/// it has no Java-to-managed callbacks, so each member here only calls from .NET into Java.
		/// </summary>
		[Register ("com/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Uses the builder's own table, so lookups target DeviceInfo$Builder and not the outer
			/// DeviceInfo class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly can wrap an existing Java builder reference
			/// directly; GetObject uses it for the builders returned below.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/field[@name='mChipName']"
			[Register ("mChipName")]
			public string MChipName {
				get {
					// Reads the builder's own mChipName field, separate from the field of the same
					// name on DeviceInfo, using the same convert-and-release path as
					// DeviceInfo.MChipName.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mChipName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// The finally releases the temporary local reference whether or not the write
					// succeeds.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mChipName.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/field[@name='mManufacturer']"
			[Register ("mManufacturer")]
			public string MManufacturer {
				// Same field access as the builder's MChipName, keyed on mManufacturer.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mManufacturer.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mManufacturer.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/field[@name='mSdkLevel']"
			[Register ("mSdkLevel")]
			public int MSdkLevel {
				// Int field, passed by value with no reference handling.
				get { return _members.InstanceFields.GetInt32Value ("mSdkLevel.I", this); }
				set { _members.InstanceFields.SetValue ("mSdkLevel.I", this, value); }
			}

			/// <summary>
			/// Keyed by the JNI name with a dollar sign, the form Java uses for nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder", typeof (Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/constructor[@name='DeviceInfo.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-step creation as the DeviceInfo constructor: return if a handle exists,
				// otherwise allocate, store the handle, then finish construction.
				if (Handle != IntPtr.Zero)
					return;

				try {

					var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/method[@name='aDeviceInfo' and count(parameter)=0]"
			[Register ("aDeviceInfo", "()Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;", "")]
			public static unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder ADeviceInfo ()
			{
				// Calls the static Java aDeviceInfo with no instance and no arguments, then hands
				// the returned local reference to GetObject, which wraps it as a Builder.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder> (_members.StaticMethods.InvokeObjectMethod ("aDeviceInfo.()Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo Build ()
			{
				// Invokes the Java build method with no arguments and wraps the result as a
				// DeviceInfo through its reference constructor, releasing the local reference in
				// the process.
				const string __id = "build.()Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/method[@name='but' and count(parameter)=0]"
			[Register ("but", "()Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder Edit ()
			{
				// The managed name Edit is bound to the Java method named but; the key string, not
				// the C# name, decides what is called, so renaming Edit leaves the call unchanged.
				const string __id = "but.()Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/method[@name='withChipName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withChipName", "(Ljava/lang/String;)Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder WithChipName (string? p0)
			{
				const string __id = "withChipName.(Ljava/lang/String;)Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;";
				// The local reference for p0 must stay valid through the call and is deleted in
				// the finally; deleting it does not free the string if the Java builder keeps its
				// own reference to it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack, so nothing is allocated on the heap or left
					// to free; it holds the raw handle, not a copy of the string.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps whatever builder Java returns, which lets With calls be chained ahead
					// of Build.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/method[@name='withManufacturer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withManufacturer", "(Ljava/lang/String;)Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder WithManufacturer (string? p0)
			{
				const string __id = "withManufacturer.(Ljava/lang/String;)Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;";
				// Same marshalling and cleanup as WithChipName, for withManufacturer.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.riemann.gnsslocation.core.bean']/class[@name='DeviceInfo.Builder']/method[@name='withSdkLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSdkLevel", "(I)Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;", "")]
			public unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder WithSdkLevel (int p0)
			{
				const string __id = "withSdkLevel.(I)Lcom/galvorio/riemann/gnsslocation/core/bean/DeviceInfo$Builder;";
				// An int argument is stored by value in the slot, so unlike the string overloads
				// there is no local reference and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.DeviceInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}

	}
}
