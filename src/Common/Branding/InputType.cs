/*
 * Declares an enum with no named members, so each variable of it defaults to unnamed zero.
 */
namespace AutomationManager.Common.Branding
{
    public enum InputType
    {
    }
}
