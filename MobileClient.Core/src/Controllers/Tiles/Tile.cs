/*
 * Builds display data for a tile from a mapped field's definitions. The constructor reads
 * visibility, color, size and row count with fallbacks and takes text and icon defaults from
 * subview or button fields. It then creates four text descriptors, one per slot, using the given
 * connection to load their statements. Reload opens a separate config connection through the
 * field's controller and resolves each slot's text. The first column of the slot's SQL statement
 * wins, then the slot's literal text, then the field default.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Fields;
using MobileClient.Data;
using System;

namespace MobileClient.Core.Controllers.Tiles
{
	[Obsolete]
	public class Tile {
		TileTextInfo textInfo1;
		TileTextInfo textInfo2;
		TileTextInfo textInfo3;
		TileTextInfo textInfo4;

		string defaultText1;
		string defaultText2;
		string defaultText3;
		string defaultText4;
		object defaultIcon;

		public MappedField Field { get; private set; }
		/// <summary>
		/// Read through to the field on every access rather than copied.
		/// </summary>
		public long Group { get { return this.Field.Group; } }
		public bool Visible { get; private set; }
		public string Color { get; private set; }
		public TileSize Size { get; private set; }
		public int Rows { get; private set; }
		public string Text1 { get; private set; }
		public string Text2 { get; private set; }
		public string Text3 { get; private set; }
		public string Text4 { get; private set; }
		public object Icon { get; private set; }

		public Tile (MappedField field, IConnection connection)
		{
			if (field == null) {
				throw new ArgumentNullException ("field");
			}

			this.Field = field;

			var definitions = field.Definitions;
			// A subview field supplies caption, description and icon defaults; a button field
			// supplies only a caption default.
			if (field is SubviewField) {
				this.defaultText1 = ((SubviewField)field).GetCaption ();
				this.defaultText2 = ((SubviewField)field).Description;
				this.defaultIcon = ((SubviewField)field).Icon;
			}
			if (field is ButtonField) {
				this.defaultText1 = field.GetCaption ();
			}
			// Missing definitions fall back to visible, TileSize.Default and one row; Color takes
			// whatever the indexer returns.
			this.Visible = definitions.GetBool ("tile_visible") ?? true;
			this.Color = definitions ["tile_color"];
			this.Size = definitions.GetEnum<TileSize> ("tile_size") ?? TileSize.Default;
			// The nullable integer is narrowed with a cast, so tile_rows of 3 gives Rows 3.
			this.Rows = (int)(definitions.GetInteger ("tile_rows") ?? 1);

			this.textInfo1 = new TileTextInfo (1, definitions, connection);
			this.textInfo2 = new TileTextInfo (2, definitions, connection);
			this.textInfo3 = new TileTextInfo (3, definitions, connection);
			this.textInfo4 = new TileTextInfo (4, definitions, connection);

			// Icon comes only from the field default; no definition key overrides it.
			this.Icon = defaultIcon;
			Reload ();
		}

		private string GetText (TileTextInfo textInfo, IConnection connection)
		{
			if (textInfo == null)
				throw new ArgumentNullException ("textInfo");
			if (connection == null)
				throw new ArgumentNullException ("connection");

			// Only a non-null first column of the first row is used; an empty result falls through
			// to the literal text, which may itself be null.
			if (textInfo.Statement != null) {
				using (var reader = connection.Query (textInfo.Statement.Sql))
					if (reader.Read () && reader.FieldCount != 0 && reader [0] != null)
						return Convert.ToString (reader [0]);
			}
			return textInfo.Text;
		}

		private void Reload ()
		{
			// This connection is separate from the one passed to the constructor.
			using (var connection = this.Field.Controller.CreateConfigConnection ()) {
				// When both query and literal text yield null, the field default applies; slots 3
				// and 4 have no field default assigned, so they stay null.
				this.Text1 = GetText (this.textInfo1, connection) ?? defaultText1;
				this.Text2 = GetText (this.textInfo2, connection) ?? defaultText2;
				this.Text3 = GetText (this.textInfo3, connection) ?? defaultText3;
				this.Text4 = GetText (this.textInfo4, connection) ?? defaultText4;
			}
		}
	}
}
