using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.Controllers
{
    /// <summary>
    /// Overrides only caption and icon members; all other screen behaviour is inherited from
    /// Controller.
    /// </summary>
    public class LogController : Controller
    {
        #region Constructors

        /// <summary>
        /// Nell constructor ripetiamo soltanto i parametri previsti per l'oggetto principale della struttura nidificata (appManager e parentController).
        /// </summary>
        /// <param name="appManager">Riferimento al controller del resto dell'applicazione</param>
        /// <param name="parentController">Controller "genitore" del controller corrente</param>
        public LogController(ApplicationManager appManager, Controller parentController, MobileClient.Core.Fields.Field parentField)
            : base(appManager, parentController, parentField)
        {
        }
        #endregion

        #region Caption

        /// <summary>
        /// La caption in questo Controller è previstsa a singola linea.
        /// </summary>
        public override CaptionType CaptionType
        {
            get { return CaptionType.OneLine; }
        }

        /// <summary>
        /// La prima riga di caption riporta il titolo "Log".
        /// </summary>
        public override string CaptionRow1
        {
            get { return "Log"; }
        }

        /// <summary>
        /// Nessuna seconda riga nella caption.
        /// </summary>
        public override string CaptionRow2
        {
            // Matches the one-line CaptionType; a two-line caption type would need a value here.
            get { return null; }
        }

        public override object Icon
        {
            // No icon for this screen; Icon always returns null, so its readers must handle null.
            get { return null; }
        }
        #endregion
    }
}
