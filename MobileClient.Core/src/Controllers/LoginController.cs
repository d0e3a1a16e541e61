namespace MobileClient.Core.Controllers
{
    using Fields;
    using Abstract;

    /// <summary>
    /// Adds no behaviour beyond fixed caption values and an empty icon, all read-only overrides.
    /// </summary>
    public class LoginController: Controller
    {
        #region Constructors
        /// <summary>
        /// Passes all three arguments unchanged to the base constructor and keeps no state of its
        /// own.
        /// </summary>
        public LoginController(ApplicationManager appManager, Controller parentController, Field parentField)
            : base(appManager, parentController, parentField)
        {
        }
        #endregion
        #region Properties
        public override CaptionType CaptionType
        {
            get
            {
                // One-line caption, matching CaptionRow2 below, which returns null.
                return CaptionType.OneLine;
            }
        }

        public override string CaptionRow1
        {
            get
            {
                // Fixed text, the same for every instance.
                return "Login";
            }
        }

        public override string CaptionRow2
        {
            get
            {
                return null;
            }
        }

        public override object Icon
        {
            get
            {
                // No icon is supplied for this controller.
                return null;
            }
        }
        #endregion
    }
}
