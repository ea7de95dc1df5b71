/*
 * Declares a public class with no members beyond those inherited from object.
 */
namespace AutomationManager.Common.Branding
{
    public class InputResponse
    {
    }
}
