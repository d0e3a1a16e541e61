/*
 * Declares a Java-bound data source that a chart asks for a value axis's range, step, length,
 * name, tick strings and value-to-text conversions. Numeric bounds come back as java.lang.Number,
 * and date bounds as java.util.Date. The two ToString methods turn a raw double or date into a
 * string. Every method receives the axis being asked about.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace NChart3D_Android {
	[Register("com/nulana/NChart/NChartValueAxisDataSource", "", "NChart3D_Android.INChartValueAxisDataSourceInvoker")]
	public interface INChartValueAxisDataSource : IJavaObject, System.IDisposable {
		/// <summary>
		/// DateStep returns a Number, like Step. MinDate and MaxDate, however, return
		/// java.util.Date rather than Number.
		/// </summary>
		[Register("dateStep", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;", "GetDateStep_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Number DateStep(NChartValueAxis axis);
		/// <summary>
		/// The signature takes a Date, a Java double tick interval (D) and the axis, and returns a
		/// Java String for that date.
		/// </summary>
		[Register("dateToString", "(Ljava/util/Date;DLcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;", "GetDateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		string DateToString(Date date, double tickInterval, NChartValueAxis axis);
		/// <summary>
		/// This works like DateToString but takes a plain double value, and no tick interval is
		/// passed.
		/// </summary>
		[Register("doubleToString", "(DLcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;", "GetDoubleToString_DLcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		string DoubleToString(double value, NChartValueAxis axis);
		/// <summary>
		/// ExtraTicks and Ticks both return Java String[] arrays, mapped to .NET string arrays.
		/// </summary>
		[Register("extraTicks", "(Lcom/nulana/NChart/NChartValueAxis;)[Ljava/lang/String;", "GetExtraTicks_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		string[] ExtraTicks(NChartValueAxis p0);
		/// <summary>
		/// Length, Max, Min and Step all return boxed Java numbers, so an implementation hands back
		/// a Number object such as Java.Lang.Double, not a primitive.
		/// </summary>
		[Register("length", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;", "GetLength_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Number Length(NChartValueAxis axis);
		[Register("max", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;", "GetMax_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Number Max(NChartValueAxis axis);
		[Register("maxDate", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/util/Date;", "GetMaxDate_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Date MaxDate(NChartValueAxis axis);
		[Register("min", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;", "GetMin_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Number Min(NChartValueAxis axis);
		[Register("minDate", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/util/Date;", "GetMinDate_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Date MinDate(NChartValueAxis axis);
		[Register("name", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;", "GetName_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		string Name(NChartValueAxis axis);
		/// <summary>
		/// The Step value is a Number, like Min and Max.
		/// </summary>
		[Register("step", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;", "GetStep_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		Number Step(NChartValueAxis axis);
		[Register("ticks", "(Lcom/nulana/NChart/NChartValueAxis;)[Ljava/lang/String;", "GetTicks_Lcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDataSourceInvoker, NChart3D")]
		string[] Ticks(NChartValueAxis p0);
	}
}
