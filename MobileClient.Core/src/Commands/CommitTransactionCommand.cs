/*
 * Runs the dialect's "commit_transaction" text through the inherited SystemCommand resolution and
 * Execute.
 */
namespace MobileClient.Core.Commands {

    public class CommitTransactionCommand : SystemCommand
    {
        public CommitTransactionCommand() : base("commit_transaction") { }
    }

}
