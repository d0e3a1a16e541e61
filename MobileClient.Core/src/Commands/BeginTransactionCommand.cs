/*
 * Runs the dialect's "begin_transaction" text through the inherited SystemCommand resolution and
 * Execute.
 */
namespace MobileClient.Core.Commands {
    public class BeginTransactionCommand : SystemCommand
    {
        public BeginTransactionCommand() : base("begin_transaction") { }
    }
}
