using MobileClient.Core.Connections;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Core.Fields;
using System;
using System.Collections.Generic;

namespace MobileClient.Core.ViewModels
{
    public class TileViewModel : ViewModelBase
    {
        private TileTextInfo textInfo1, textInfo2, textInfo3, textInfo4;

        private string defaultText1, defaultText2, defaultText3, defaultText4;

        private object defaultIcon;

        public MappedField Field { get; private set; }

        /// <summary>
        /// Group is read from the field each time, not copied.
        /// </summary>
        public long Group { get { return Field.Group; } }

        public bool Visible { get; private set; }

        public string Color { get; private set; }

        public TileSize Size { get; private set; }

        public int Rows { get; private set; }

        public string Text1 { get; private set; }

        public string Text2 { get; private set; }

        public string Text3 { get; private set; }

        public string Text4 { get; private set; }

        public object Icon { get; private set; }

        public TileViewModel(MappedField field)
        {
            if (field == null)
                throw new ArgumentNullException("field");

            this.Field = field;

            this.defaultText1 = field.GetCaption();

            if (field is SubviewField)
            {
                defaultText2 = ((SubviewField)field).Description;
                defaultIcon = ((SubviewField)field).Icon;
            }

            // A tile is visible unless tile_visible is set to false. tile_rows defaults to 1, and
            // tile_size defaults to the enum's default value.
            this.Visible = field.Definitions.GetBool("tile_visible") ?? true;
            this.Color = field.Definitions["tile_color"];
            this.Size = field.Definitions.GetEnum<TileSize>("tile_size").GetValueOrDefault();
            this.Rows = (int)(field.Definitions.GetInteger("tile_rows") ?? 1);

            using (IConnection connection = Field.Controller.CreateConfigConnection())
            {
                this.textInfo1 = TileTextInfo.Load(field.Definitions, connection, 1);
                this.textInfo2 = TileTextInfo.Load(field.Definitions, connection, 2);
                this.textInfo3 = TileTextInfo.Load(field.Definitions, connection, 3);
                this.textInfo4 = TileTextInfo.Load(field.Definitions, connection, 4);
            }

            // Icon is only the subview icon, or null for other fields; Reload does not change it.
            this.Icon = defaultIcon;
            Reload();
        }

        /// <summary>
        /// This is the only place Text1 to Text4 are set; each null text falls back to its default.
        /// </summary>
        private void Reload()
        {
            using (IConnection connection = Field.Controller.CreateConfigConnection())
            {
                this.Text1 = textInfo1.GetText(connection) ?? defaultText1;
                this.Text2 = textInfo2.GetText(connection) ?? defaultText2;
                this.Text3 = textInfo3.GetText(connection) ?? defaultText3;
                this.Text4 = textInfo4.GetText(connection) ?? defaultText4;
            }
        }
    }
}
