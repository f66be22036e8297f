// What the binding generator writes into every binding assembly and no file here had: the delegate types
// of the JNI callbacks (n_* methods) that this assembly registers with JNINativeWrapper.CreateDelegate.
using System;

delegate sbyte _JniMarshal_PPLB_B (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
delegate IntPtr _JniMarshal_PPLB_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
delegate char _JniMarshal_PPLC_C (IntPtr jnienv, IntPtr klass, IntPtr p0, char p1);
delegate IntPtr _JniMarshal_PPLC_L (IntPtr jnienv, IntPtr klass, IntPtr p0, char p1);
delegate IntPtr _JniMarshal_PPLD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);
delegate IntPtr _JniMarshal_PPLF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate IntPtr _JniMarshal_PPLJ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPLS_L (IntPtr jnienv, IntPtr klass, IntPtr p0, short p1);
delegate sbyte _JniMarshal_PPL_B (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate char _JniMarshal_PPL_C (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
