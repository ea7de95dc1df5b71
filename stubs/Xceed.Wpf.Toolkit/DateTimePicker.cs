// Stand-in for the Extended WPF Toolkit's DateTimePicker, whose package the NuGet registry here does
// not serve. It holds only what AmDateTimePicker calls on its base; the real toolkit's assembly, of
// the same name, can take its place.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit
{
    public class DateTimePicker : Control
    {
        public DateTime? Value
        {
            get => (DateTime?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        protected virtual void OnValueChanged(DateTime? oldValue, DateTime? newValue)
        {

        }

        /// <summary>
        /// Up and Down step the value by a day, from now when it is empty.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                Value = (Value ?? DateTime.Now).AddDays(e.Key == Key.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        private static void ValuePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            if (dependencyObject is DateTimePicker picker)
                picker.OnValueChanged((DateTime?)args.OldValue, (DateTime?)args.NewValue);
        }

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(DateTime?), typeof(DateTimePicker), new PropertyMetadata(null, ValuePropertyChanged));
    }
}
