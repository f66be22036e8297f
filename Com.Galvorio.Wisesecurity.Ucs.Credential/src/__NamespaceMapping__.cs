// What the binding generator writes into every binding assembly and no file here had: the delegate types
// of the JNI callbacks (n_* methods) that this assembly registers with JNINativeWrapper.CreateDelegate.
using System;

delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
