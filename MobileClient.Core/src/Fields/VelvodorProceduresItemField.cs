/*
 * Holds the column names that one item of a procedures list reads its caption, number and
 * percentage from, all taken from the mapping's definitions. It has no display text of its own;
 * callers check the caption column directly through HasCaption.
 */
using System;
using MobileClient.Data;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Fields
{
	public class VelvodorProceduresItemField : MappedField
	{
		public string CaptionField { get; private set; }
		public string NumberField { get; private set; }
		public string PercentageField { get; private set; }

		internal VelvodorProceduresItemField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
			CaptionField = Definitions["captionfield"];
			NumberField = Definitions["numberfield"];
			PercentageField = Definitions["percentagefield"];
		}


		#region implemented abstract members of Field

		public override string GetDisplayText(DataRow row, int index)
		{
			// Throws on every call, so generic field rendering must not ask this type for display
			// text.
			throw new NotSupportedException();
		}

		#endregion


		public bool HasCaption(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");
			// A null or empty caption value counts as no caption.
			return !string.IsNullOrEmpty(DataConverter.GetText(row, CaptionField));
		}
	}
}
