/*
 * Runs the dialect's "rollback_transaction" text through the inherited SystemCommand resolution
 * and Execute.
 */
namespace MobileClient.Core.Commands {

    public class RollbackTransactionCommand : SystemCommand
    {
        public RollbackTransactionCommand() : base("rollback_transaction") { }
    }

}
