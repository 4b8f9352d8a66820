/*
 * Delegate type for JNI callbacks taking an environment, an object and one reference.
 */
using System;

delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
