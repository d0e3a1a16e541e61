/*
 * Supplies the Java class and managed type that the accessors check to choose virtual or
 * nonvirtual calls.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Graphics;

namespace NChart3D_Android
{
	public partial class NChartCallout
	{
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override Type ThresholdType { get { return typeof(NChartCallout); } }
	}
}
