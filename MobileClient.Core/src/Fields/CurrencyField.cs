/*
 * Shows a numeric column as an amount followed by a currency symbol, and edits it with a
 * NumberEditor. The symbol comes per row from the currencysymbolfield column when that definition
 * is set, otherwise from the fixed currencycode.
 */
namespace MobileClient.Core.Fields {
    using MobileClient.Data;
    using MobileClient.Core.Controllers;
    using MobileClient.Core.Controllers.Abstract;
    using MobileClient.Core.Fields.Editors;
    using MobileClient.Core.Model;
    using System;

    public class CurrencyField: MappedField, IEditField {
        public string Sign { get; private set; }
        public string SymbolField { get; private set; }
        
        internal CurrencyField(FieldMapping fieldMapping, ViewController controller): base(fieldMapping, controller) {
            Sign = Definitions["currencycode"];
            SymbolField = Definitions["currencysymbolfield"];
        }
        
        public override string GetDisplayText(DataRow row, int index) {
            if(row == null) {
                return null;
            }

            // A missing value falls back to the mapping's default value, so an empty row can still
            // show an amount.
            double? number = row.GetReal(GetColumnName());
            if(number == null && !String.IsNullOrEmpty(this.FieldMapping.Defaultvalue)) {
                number = DataConverter.ToReal(FieldMapping.Defaultvalue);
            }

            if(number == null) {
                return null;
            }

            string localized = null;
            // The locale-specific text from the language manager is used unless ForceEnglish is
            // set; the "n" format only affects the raw number, because a string argument is
            // inserted unchanged.
            if(!CompatibilitySettings.ForceEnglish) {
                localized = ApplicationManager.LanguageManager.DoubleStringWithLocale(number);
            }

            string symbol;
            if(SymbolField != null) {
                symbol = row.GetText(SymbolField);
            } else {
                symbol = Sign;
            }

            if(symbol == null) {
                if(localized != null) {
                    return string.Format("{0:n}", localized);
                }
                // Without a symbol only the number is shown, e.g. 1234.5 as "1,234.50" under an
                // English current culture.
                return string.Format("{0:n}", number.Value);
            }

            if(localized != null) {
                return string.Format("{0:n} {1}", localized, symbol);
            }
            // With Sign "EUR" the same value reads "1,234.50 EUR".
            return string.Format("{0:n} {1}", number.Value, symbol);
        }

        /// <summary>
        /// Adds the fixed currency code in brackets, e.g. "Amount (EUR)"; a per-row symbol column
        /// has no effect on the caption.
        /// </summary>
        protected override String GetEditorCaption(int index) {
            if(Sign == null) {
                return base.GetEditorCaption(index);
            }
            return string.Format("{0} ({1})", base.GetEditorCaption(index), Sign);
        }

        public void Edit(DataRow row) {
            var editor = new NumberEditor(GetEditorCaption(0), GetColumnName(), this);
            Controller.ActionHandler.ShowController(
                new EditFieldController(row, this, editor, Controller.AppManager, Controller, this)
            );
        }
        
        /// <summary>
        /// Returns the same single NumberEditor that Edit shows, for MVVM-based screens.
        /// </summary>
        public IEditor[] GetEditorsMvvm() {
            return new IEditor[] {
                new NumberEditor(GetEditorCaption(0), GetColumnName(), this),
            };
        }
    }
}
