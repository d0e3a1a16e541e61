/*
 * Mapped field with no text of its own: GetDisplayText ignores the row and index and always
 * returns null, so the field contributes nothing to display text.
 */
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
	/// <summary>
	/// Поле, для привязки Управляющих Элементов
	/// </summary>
	public class DashboardContainerField : MappedField
	{
		internal DashboardContainerField(FieldMapping fieldMapping, ViewController controller)
			: base(fieldMapping, controller)
		{
		}

		#region Public Methods
		public override string GetDisplayText(DataRow row, int index)
		{
			return null;
		}
		#endregion
	}
}
