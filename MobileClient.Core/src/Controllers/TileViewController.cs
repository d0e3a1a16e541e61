/*
 * Presents a view's subview and button fields as tiles. The constructor builds TileDataSource from
 * GetTileFields, with one TileViewModel per field. It also wires TileSelectedCommand, which runs a
 * tile's action when its field implements IActionField. The obsolete Tiles property builds its
 * Tile list lazily with a config connection and caches it, and TileGroups groups that cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MobileClient.Core.Fields;
using MobileClient.Core.Resources;
using MobileClient.Core.Data;
using MobileClient.Core.Model;
using MobileClient.Core.Controllers.Tiles;
using MobileClient.Data;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.ViewModels;
using MobileClient.Core.UICommands;

namespace MobileClient.Core.Controllers
{
  public class TileViewController : ViewController
  {
    private IEnumerable<Tile> tiles = null;
    [Obsolete("Use TileDataSource")]
    public IEnumerable<Tile> Tiles
    {
      get
      {
        // Built only on first access and cached; later changes to Fields are not reflected.
        if (tiles == null)
        {
          var list = new List<Tile>();
          // The config connection stays open only while the tiles are constructed; tiles keep the
          // order of Fields.
          using (var con = CreateConfigConnection()) {
            foreach (Field field in Fields) {
              if (field is SubviewField) {
                var tile = new Tile ((SubviewField)field, con);
                list.Add (tile);
              }
              if (field is ButtonField) {
                var tile = new Tile ((ButtonField)field, con);
                list.Add (tile);
              }
            }
          }
          tiles = list;
        }
        return tiles;
      }
    }

    [Obsolete]
    public  IEnumerable<IEnumerable<Tile>> TileGroups
    {
      // Groups are keyed by Tile.Group in order of first appearance; the grouping is recomputed on
      // each get, but the tiles are reused.
      get { return this.Tiles.GroupBy(item => item.Group); }
    }

    public const string TileDataSourceProperty = "TileDataSource";
    private ViewModelCollection<TileViewModel> tileDataSource;
    public ViewModelCollection<TileViewModel> TileDataSource
    {
      get { return tileDataSource; }
      set
      {
        if (tileDataSource == value)
          return;
        tileDataSource = value;
        OnPropertyChanged(TileDataSourceProperty);
      }
    }

    public CoreUICommand<Tile> TileSelectedCommand { get; private set; }

    internal TileViewController(MobileView view, ApplicationManager appManager, Controller parentController, Field parentField)
      : base(view, appManager, parentController, parentField)
    {
      // ToList fixes the field set when the controller is created.
      TileDataSource = new ViewModelCollection<MappedField, TileViewModel>(GetTileFields().ToList(), field => new TileViewModel(field));

      TileSelectedCommand = new CoreUICommand<Tile>(this,
        (c,p) =>
        {
          // The can-execute check already rejects null, but direct calls to Execute with null
          // still throw here.
          if (p == null)
            throw new ArgumentNullException("p");
          // A tile whose field is not an IActionField does nothing when selected; the action is
          // invoked with a null argument.
          if (p.Field is IActionField)
            ((IActionField)p.Field).Action(null);
        },
        (c,p) => p != null);
    }

    public IEnumerable<MappedField> GetTileFields()
    {
      // Applies the same subview-or-button filter that Tiles uses.
      return Fields.OfType<MappedField>().Where(item => item is SubviewField || item is ButtonField);
    }
  }
}
