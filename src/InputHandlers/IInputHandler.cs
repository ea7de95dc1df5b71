/*
 * Contract for handlers that take a prompt input Control, return a bool, expose string Responses
 * and generate dynamic results.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace AutomationManager.PromptPresenter.InputHandlers
{
    public interface IInputHandler
    {
        List<string> Responses { get; }

        bool ProcessInput(Control control);

        void GenerateDynamicResults();
    }
}
