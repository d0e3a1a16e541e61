/*
 * Treats a composite field's text as a phone number. Its editors use a phone keyboard layout, and
 * its action calls or texts the displayed number. The mode comes from the "ACTION" definition and
 * defaults to SMS; in Choice mode the user picks between the two through a message box.
 */
using System;
using MobileClient.Data;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Fields.Editors;
using MobileClient.Core.Resources;

namespace MobileClient.Core.Fields
{
	public class PhoneField : CompositeField, IActionField, IEditField
	{
		PhoneFieldAction action;

		internal PhoneField(FieldMapping fieldMapping, ViewController controller) : base(fieldMapping, controller)
		{
			action = Definitions.GetEnum<PhoneFieldAction>("ACTION") ?? PhoneFieldAction.SMS;
		}

		/// <summary>
		/// Both editor factories set the phone keyboard, so whichever one the base class uses
		/// produces the same layout.
		/// </summary>
		protected override IEditor GetEditor(string caption, string columnName)
		{
			return new TextEditor(caption, columnName, this) { KeyboardLayout = TextEditorKeyboardLayout.Phone };
		}

		protected override IEditor CreateEditor(string caption, string columnName)
		{
			var editor = CreatePrimitiveEditor<TextEditor> (caption, columnName);
			editor.KeyboardLayout = TextEditorKeyboardLayout.Phone;
			return editor;
		}

		#region IActionField Members

		/// <summary>
		/// The number is the display text at index 0, and an empty number does nothing.
		/// </summary>
		public async void Action (DataRow row)
		{
			var number = GetDisplayText (row, 0);

			if (String.IsNullOrEmpty (number))
				return;

			if (action == PhoneFieldAction.Choice) {
				// Button2 is call and Button3 is SMS, following the order of the button texts
				// after cancel. Any other result, including cancel, does nothing.
				var result = await ServiceLocator.MessageBoxService.ShowMessageAsync (GetCaption (), CoreResources.pleasechoose, CoreResources.cancel, CoreResources.call, CoreResources.sms);
				if ( result == MessageResult.Button2)
					Call (number);
				else if ( result == MessageResult.Button3)
					SMS (number);
			} else if (action == PhoneFieldAction.SMS) {
				SMS (number);
			} else {
				Call (number);
			}
		}

		void Call (string number)
		{
			// The controller's event handler is notified before the system call is started.
			Controller.EventHandler.BeforeCall ();
			ApplicationManager.Current.SystemManager.Call (GetCaption(), number);
		}

		void SMS (string number)
		{
			ApplicationManager.Current.SystemManager.SMS (number, "");
		}

		#endregion
	}
}
