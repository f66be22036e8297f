/*
 * Wraps a Java object that turns an org.json JSONArray into arrays of GlonassNav, GpsNav,
 * GalileoNav or BdsNav objects. Each Parse method passes the array's handle to its Java method
 * (FB, LW, Vw or yn). It then copies the Java array that comes back into a managed array of the
 * matching element type. The n_ methods do the reverse for Java callers: they wrap the incoming
 * JSONArray, call the managed method and convert its result back into a new Java array. All four
 * methods share this pattern and differ only in Java name, descriptor and element type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Location.Vdr.Data.Ephemeris {
	[global::Android.Runtime.Register ("com/galvorio/location/vdr/data/ephemeris/FB", DoNotGenerateAcw=true)]
	public class NavArrayParser : global::Java.Lang.Object {
		/// <summary>
		/// Every member takes its class handle and method IDs from this table, so its class path
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/location/vdr/data/ephemeris/FB", typeof (NavArrayParser));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java reference. The transfer value decides whether the
		/// wrapper takes ownership of it.
		/// </summary>
		protected NavArrayParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NavArrayParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already present means the Java peer exists. Returning keeps one Java
			// instance per wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The arguments are null because "()V" has no parameters. GetType() makes a subclass's
			// registered Java class the one that is created.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the local reference to the new instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_ParseGlonassNavs_Lorg_json_JSONArray_;
		/// <summary>
		/// Creates the callback delegate once and caches it. The delegate type fits the n_ method's
		/// shape: two pointers, one reference argument and one reference result.
		/// </summary>
		static Delegate GetInvokeFB_Lorg_json_JSONArray_Handler ()
		{
			if (cb_ParseGlonassNavs_Lorg_json_JSONArray_ == null)
				cb_ParseGlonassNavs_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseGlonassNavs_Lorg_json_JSONArray_);
			return cb_ParseGlonassNavs_Lorg_json_JSONArray_;
		}

		static IntPtr n_ParseGlonassNavs_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming array is wrapped with DoNotTransfer because Java still owns the
			// reference passed in the call.
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java array whose handle is returned to
			// the Java caller.
			return JNIEnv.NewArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav> (__this.ParseGlonassNavs (p0));
		}

		/// <summary>
		/// The descriptor takes one org/json/JSONArray and returns an array of GlonassNav objects.
		/// </summary>
		[Register ("FB", "(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;", "GetInvokeFB_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav[] ParseGlonassNavs (global::Org.Json.JSONArray p0)
		{
			const string __id = "FB.(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GlonassNav;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero, which reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the returned Java array into a managed array of the type given
				// as its last argument. TransferLocalRef lets it take over the returned local
				// reference.
				return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GlonassNav));
			} finally {
				// Keeps p0's wrapper reachable until the Java call has returned, so its handle is
				// not released while Java still reads the array. This runs even if the call
				// throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ParseGpsNavs_Lorg_json_JSONArray_;
		/// <summary>
		/// Caches the delegate for the LW callback, which is built once on first request.
		/// </summary>
		static Delegate GetLW_Lorg_json_JSONArray_Handler ()
		{
			if (cb_ParseGpsNavs_Lorg_json_JSONArray_ == null)
				cb_ParseGpsNavs_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseGpsNavs_Lorg_json_JSONArray_);
			return cb_ParseGpsNavs_Lorg_json_JSONArray_;
		}

		static IntPtr n_ParseGpsNavs_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed GpsNav array is copied into a new Java array for the caller.
			return JNIEnv.NewArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav> (__this.ParseGpsNavs (p0));
		}

		/// <summary>
		/// Bound to Java method LW. It takes a JSONArray and returns an array of GpsNav objects.
		/// </summary>
		[Register ("LW", "(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;", "GetLW_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav[] ParseGpsNavs (global::Org.Json.JSONArray p0)
		{
			const string __id = "LW.(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GpsNav;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java array is copied into a managed GpsNav array.
				return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GpsNav));
			} finally {
				// Keeps p0 alive across the Java call, as in ParseGlonassNavs.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ParseGalileoNavs_Lorg_json_JSONArray_;
		/// <summary>
		/// Caches the delegate for the Vw callback.
		/// </summary>
		static Delegate GetVw_Lorg_json_JSONArray_Handler ()
		{
			if (cb_ParseGalileoNavs_Lorg_json_JSONArray_ == null)
				cb_ParseGalileoNavs_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseGalileoNavs_Lorg_json_JSONArray_);
			return cb_ParseGalileoNavs_Lorg_json_JSONArray_;
		}

		static IntPtr n_ParseGalileoNavs_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed GalileoNav result is copied into a new Java array.
			return JNIEnv.NewArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav> (__this.ParseGalileoNavs (p0));
		}

		/// <summary>
		/// Bound to Java method Vw. It maps a JSONArray to an array of GalileoNav objects.
		/// </summary>
		[Register ("Vw", "(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;", "GetVw_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav[] ParseGalileoNavs (global::Org.Json.JSONArray p0)
		{
			const string __id = "Vw.(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/GalileoNav;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is copied into a managed GalileoNav array, and the returned local
				// reference is taken over.
				return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.GalileoNav));
			} finally {
				// Holds p0 reachable until the Java call has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_ParseBdsNavs_Lorg_json_JSONArray_;
		/// <summary>
		/// Caches the delegate for the yn callback.
		/// </summary>
		static Delegate GetYn_Lorg_json_JSONArray_Handler ()
		{
			if (cb_ParseBdsNavs_Lorg_json_JSONArray_ == null)
				cb_ParseBdsNavs_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseBdsNavs_Lorg_json_JSONArray_);
			return cb_ParseBdsNavs_Lorg_json_JSONArray_;
		}

		static IntPtr n_ParseBdsNavs_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Location.Vdr.Data.Ephemeris.NavArrayParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed BdsNav result is copied into a new Java array for the Java caller.
			return JNIEnv.NewArray<global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav> (__this.ParseBdsNavs (p0));
		}

		/// <summary>
		/// Bound to Java method yn. It maps a JSONArray to an array of BdsNav objects.
		/// </summary>
		[Register ("yn", "(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;", "GetYn_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav[] ParseBdsNavs (global::Org.Json.JSONArray p0)
		{
			const string __id = "yn.(Lorg/json/JSONArray;)[Lcom/galvorio/riemann/gnsslocation/core/bean/eph/BdsNav;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is copied into a managed BdsNav array.
				return (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Riemann.Gnsslocation.Core.Bean.Eph.BdsNav));
			} finally {
				// Keeps p0's wrapper alive until Java has returned, even when the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
