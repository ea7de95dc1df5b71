/*
 * Declares an interface with no members, so any class can implement it without adding code.
 */
namespace AutomationManager.Common.Branding.Abstractions
{
    public interface IPromptArgs
    {
    }
}
