// Empty types with no members: these namespaces are only named by usings of the Outlook sync
// wizard, and a namespace exists only where a type is declared in it.
namespace ellaDor.LDM.UI.Shared
{
    internal class UISharedPlaceholder
    {
    }
}

namespace ellaDor.LDM.UI.Shared.Forms
{
    internal class FormsPlaceholder
    {
    }
}

namespace ellaDor.LDM.Shared.LogWriter
{
    internal class LogWriterPlaceholder
    {
    }
}

namespace ellaDor.LDM.Shared.LogWriter.Clients.AppConsumerException
{
    internal class AppConsumerExceptionPlaceholder
    {
    }
}
