// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): the
// application, whose version is the setting OUTLOOK_VERSION (an Outlook 2007 version when unset).
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        public const string DefaultVersion = "12.0.0.6423";

        private NameSpace session;

        public string Version
        {
            get
            {
                string version = Environment.GetEnvironmentVariable("OUTLOOK_VERSION");
                return version == null ? DefaultVersion : version;
            }
        }

        public NameSpace Session
        {
            get { return this.GetNamespace("MAPI"); }
        }

        /// <summary>
        /// The MAPI namespace, the only one there is.
        /// </summary>
        public NameSpace GetNamespace(string type)
        {
            if (type != "MAPI")
            {
                throw new ArgumentException("Unknown namespace: " + type);
            }
            if (this.session == null)
            {
                this.session = new NameSpace();
            }
            return this.session;
        }
    }
}
