namespace RemObjectsServices {
  using RemObjects.DataAbstract.Server;

  /// <summary>
  /// Contract of "InfoServerDataService" (missing from the tree; written from its two proxies).
  /// It declares no calls of its own, so it carries only the Data Abstract service calls.
  /// </summary>
  public interface IInfoServerDataService : IDataAbstractService {
  }

  /// <summary>
  /// The async twin of IInfoServerDataService; likewise no calls of its own.
  /// </summary>
  public interface IInfoServerDataService_Async : IDataAbstractService_Async {
  }
}
