/*
 * Contract for handling a prompt's outcome, given its arguments, the type of the clicked button
 * and the collected input responses.
 */
using System.Collections.Generic;
using AutomationManager.Common.Branding;
using AutomationManager.Common.Branding.Abstractions;

namespace AutomationManager.PromptPresenter.OutputHandlers
{
    public interface IPromptResultHandler
    {
        void Process(IPromptArgs args, ButtonType clickedButtonType, IEnumerable<InputResponse> inputResponses);
    }
}
