namespace RemObjectsServices {
  using RemObjects.DataAbstract.Server;

  /// <summary>
  /// Contract of "InfoServerDataService": no calls of its own beyond those of IDataAbstractService.
  /// </summary>
  public interface IInfoServerDataService : IDataAbstractService {
  }

  /// <summary>
  /// The async twin of IInfoServerDataService; likewise no calls of its own.
  /// </summary>
  public interface IInfoServerDataService_Async : IDataAbstractService_Async {
  }
}
