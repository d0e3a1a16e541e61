/*
 * Divider field with no value: GetDisplayText returns null whatever row or index it is given.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
	/// <summary>
	/// Separator.
	/// </summary>
	public class SeparatorField : MappedField
	{
		internal SeparatorField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
		}

		public override string GetDisplayText(DataRow row, int index)
		{
			return null;
		}
	}
}
