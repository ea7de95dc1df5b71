/*
 * Abstraction over a key-based resource lookup that allows reads and writes by object key.
 */
using System.Windows;

namespace AutomationManager.PromptPresenter.Utils
{
    public interface IAppResources
    {
        object this[object key] { get; set; }
    }
}
