// Stand-in for the Outlook object model (Outlook is reached through COM, not here).
namespace Microsoft.Office.Interop.Outlook { }
