/*
 * Extends the toolkit's DateTimePicker so that a bound ICommand runs whenever the selected value
 * changes, and CommandParameter is passed to both CanExecute and Execute. Setting UseNow to true
 * writes the current local time into Value. That assignment goes through the same value-changed
 * path, so it can also fire the command. Keyboard input is limited to the Up and Down keys, and
 * every other key press is swallowed before the base control handles it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;

namespace AutomationManager.PromptPresenter.Controls
{
    public class AmDateTimePicker : DateTimePicker
    {
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public bool UseNow
        {
            get => (bool)GetValue(UseNowProperty);
            set => SetValue(UseNowProperty, value);
        }

        /// <summary>
        /// Base runs first, so Value already holds newValue when the command executes. The command
        /// is skipped when it is null or when CanExecute returns false for the current
        /// CommandParameter.
        /// </summary>
        protected override void OnValueChanged(DateTime? oldValue, DateTime? newValue)
        {
            base.OnValueChanged(oldValue, newValue);

            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Only Up and Down reach the base handler. Every other key is marked handled, which
            // stops it from being processed further along the routed event path, so typed
            // characters never edit the text.
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                base.OnPreviewKeyDown(e);
                return;
            }

            e.Handled = true;
        }

        private static void CommandPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            // Callbacks whose owner is not an AmDateTimePicker are ignored. The other two static
            // callbacks below forward to their instance methods the same way.
            if (dependencyObject is AmDateTimePicker dt)
                dt.CommandPropertyChanged((ICommand)args.NewValue);
        }

        private void CommandPropertyChanged(ICommand command)
        {

        }

        private static void CommandParameterPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            if (dependencyObject is AmDateTimePicker dt)
                dt.CommandParameterPropertyChanged(args.NewValue);
        }

        private void CommandParameterPropertyChanged(object commandParameter)
        {

        }

        private static void UseNowPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            if (dependencyObject is AmDateTimePicker dt)
                dt.UseNowPropertyChanged((bool)args.NewValue);
        }

        /// <summary>
        /// Dependency property callbacks fire only on an actual change, so assigning true again
        /// while UseNow is already true does not refresh the time. Switching to false leaves Value
        /// untouched.
        /// </summary>
        private void UseNowPropertyChanged(bool useNow)
        {
            if (useNow)
                Value = DateTime.Now;
        }

        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(AmDateTimePicker), new PropertyMetadata(null, CommandPropertyChanged));
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(AmDateTimePicker), new PropertyMetadata(null, CommandParameterPropertyChanged));
        /// <summary>
        /// With a default of false, Value gets the current time only after UseNow is set to true.
        /// </summary>
        public static readonly DependencyProperty UseNowProperty = DependencyProperty.Register("UseNow", typeof(bool), typeof(AmDateTimePicker), new PropertyMetadata(false, UseNowPropertyChanged));
    }
}
