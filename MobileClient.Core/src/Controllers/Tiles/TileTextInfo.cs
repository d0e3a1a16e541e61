/*
 * Describes one numbered text slot of a tile from definition keys. Construction reads the literal
 * text and color, and loads a statement through the given connection when a statement id is
 * present. GetText later runs that statement's SQL and returns the first column of the first row
 * as a string, falling back to the literal text. Load checks its arguments and forwards to the
 * constructor, which is marked obsolete.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Data;
using System;

namespace MobileClient.Core.Controllers.Tiles
{
	internal class TileTextInfo
	{
		public static TileTextInfo Load(Definitions definitions, IConnection connection, int textNumber)
		{
			if (definitions == null)
				throw new ArgumentNullException("definitions");
			if (connection == null)
				throw new ArgumentNullException("connection");

			return new TileTextInfo(textNumber, definitions, connection);
		}

		public string Text { get; private set; }
		public Statement Statement { get; private set; }
		public string Color { get; private set; }

		[Obsolete("Use Load()")]
		public TileTextInfo(int textNumber, Definitions definitions, IConnection connection)
		{
			if (definitions == null)
				throw new ArgumentNullException("definitions");
			if (connection == null)
				throw new ArgumentNullException("connection");

			// For textNumber 2 the keys read are tile_text2, tile_text2_color and
			// tile_text2_statement.
			this.Text = definitions[string.Format("tile_text{0}", textNumber)];
			this.Color = definitions[string.Format("tile_text{0}_color", textNumber)];

			var statementId = definitions.GetInteger(string.Format("tile_text{0}_statement", textNumber));
			// Without a statement id, Statement stays null and GetText returns Text alone.
			if (statementId != null)
			{
				this.Statement = new GetStatementCommand().GetStatement(connection, statementId.Value);
			}
		}

		public string GetText(IConnection connection)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			if (this.Statement != null)
			{
				using (var reader = connection.Query(this.Statement.Sql))
				{
					// An empty result, zero columns or a null first value all fall through to
					// Text.
					if (reader.Read() && reader.FieldCount != 0)
					{
						var value = reader[0];
						if (value != null)
						{
							return Convert.ToString(value);
						}
					}
				}
			}

			return this.Text;
		}
	}
}
