/*
 * Factory contract that returns an input handler for a given InputType.
 */
using AutomationManager.Common.Branding;

namespace AutomationManager.PromptPresenter.InputHandlers
{
    public interface IInputHandlerFactory
    {
        IInputHandler Create(InputType inputType);
    }
}
