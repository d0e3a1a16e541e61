/*
 * Builds a card's three display strings once, at construction. The controller supplies the title,
 * first-line and second-line fields, and each field that is present renders its text from the
 * given row at index 0. A field that is missing leaves its string null.
 */
using System;
using MobileClient.Core.Controllers;
using MobileClient.Data;

namespace MobileClient.Core.ViewModels
{
    public class CardViewModel
    {
        public DataRow Row { get; private set; }

        public string Title { get; private set; }

        public string Line1 { get; private set; }

        public string Line2 { get; private set; }

        public CardViewModel(CardsController controller, DataRow row)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");

            // The row is stored without a check, so a null row goes straight to GetDisplayText.
            Row = row;

            var titleField = controller.GetTitleField();
            var line1Field = controller.GetLine1Field();
            var line2Field = controller.GetLine2Field();

            Title = titleField != null ? titleField.GetDisplayText(row, 0) : null;
            Line1 = line1Field != null ? line1Field.GetDisplayText(row, 0) : null;
            Line2 = line2Field != null ? line2Field.GetDisplayText(row, 0) : null;
        }
    }
}
