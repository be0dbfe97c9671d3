namespace OtlExAttachmentsAddIn
{
    /// <summary>
    /// Outlook creates the add-in with its Application, raises Startup when it has loaded it and
    /// Shutdown when it closes.
    /// </summary>
    public partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Outlook.Application Application;

        public event System.EventHandler Startup;
        public event System.EventHandler Shutdown;

        public ThisAddIn(Microsoft.Office.Interop.Outlook.Application application)
        {
            this.Application = application;
            Globals.ThisAddIn = this;
            this.InternalStartup();
        }

        public void OnStartup()
        {
            if (this.Startup != null)
            {
                this.Startup(this, System.EventArgs.Empty);
            }
        }

        public void OnShutdown()
        {
            if (this.Shutdown != null)
            {
                this.Shutdown(this, System.EventArgs.Empty);
            }
        }
    }

    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        private static ThisAddIn _ThisAddIn;

        internal static ThisAddIn ThisAddIn
        {
            get
            {
                return _ThisAddIn;
            }
            set
            {
                _ThisAddIn = value;
            }
        }
    }
}
