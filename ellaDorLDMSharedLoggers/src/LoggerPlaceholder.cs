/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace ellaDor.LDM.Shared.Loggers
{
internal class LoggerPlaceholder
{
}
}
