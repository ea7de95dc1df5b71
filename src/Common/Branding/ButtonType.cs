/*
 * Declares an enum with no named values, so its default value is an unnamed zero.
 */
namespace AutomationManager.Common.Branding
{
    public enum ButtonType
    {
    }
}
