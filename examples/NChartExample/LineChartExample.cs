// Example of the NChart3D binding: an NChartView showing one line series whose
// points come from a data source. It is built, not run: it cannot run here, because there is no
// Android runtime and no NChart3D Java library on this machine (stubs/Mono.Android only lets it
// compile; its Java calls throw PlatformNotSupportedException). No licence key is set here.

using System;
using Android.Content;
using Android.Graphics;
using NChart3D_Android;

namespace NChartExample {

	/// <summary>
	/// Builds the chart view; in an Activity: SetContentView (LineChartExample.Create (this)).
	/// </summary>
	public static class LineChartExample {

		public static NChartView Create (Context context)
		{
			var view = new NChartView (context);
			NChart chart = view.Chart;
			chart.DrawIn3D = false;

			var series = new NChartLineSeries ();
			series.LineThickness = 2f;
			series.DataSource = new SineDataSource ();
			chart.AddSeries (series);

			chart.CartesianSystem.BorderVisible = true;
			// The chart pulls the points from the series' data source.
			chart.UpdateData ();
			return view;
		}
	}

	/// <summary>
	/// Gives the chart the points of sin (x / 3) for x = 0..19; the chart asks for them through
	/// INChartSeriesDataSource.
	/// </summary>
	public class SineDataSource : Java.Lang.Object, INChartSeriesDataSource {

		public NChartPoint[] Points (NChartSeries series)
		{
			var points = new NChartPoint [20];
			for (int i = 0; i < points.Length; i++)
				points [i] = new NChartPoint (NChartPointState.PointStateAlignedToXWithXY (i, Math.Sin (i / 3.0)), series);
			return points;
		}

		public NChartPoint[] ExtraPoints (NChartSeries series)
		{
			return null;
		}

		public string Name (NChartSeries series)
		{
			return "sin(x)";
		}

		public Bitmap Image (NChartSeries series)
		{
			return null;
		}
	}
}
