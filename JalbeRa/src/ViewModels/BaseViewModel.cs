/*
 * Base for view models that raise INotifyPropertyChanged events. The property name is either
 * filled in by the compiler from the calling member or taken from a property expression resolved
 * by ExpressionHelper.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using JalbeRa.Helpers;

namespace JalbeRa.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Compares with object.Equals, so assigning an equal value, or null over null, neither
        /// writes nor raises an event. Otherwise the field is set before listeners are notified, so
        /// they read the new value.
        /// </summary>
        protected virtual void SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (!Equals(storage, value))
            {
                storage = value;
                RaisePropertyChanged(propertyName);
            }
        }

        public void RaisePropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// The expression overloads avoid string names: for example, vm =&gt; vm.Title raises the
        /// event with the name ExpressionHelper.GetPropertyName extracts.
        /// </summary>
        public void RaisePropertyChanged<TViewModel, TPropertyType>(Expression<Func<TViewModel, TPropertyType>> e) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ExpressionHelper.GetPropertyName(e)));

        public void RaisePropertyChanged<TViewModel>(Expression<Func<TViewModel, object>> e) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ExpressionHelper.GetPropertyName(e)));

        /// <summary>
        /// Unlike the other overloads, this one reports changedObject as the sender rather than
        /// this view model.
        /// </summary>
        public void RaisePropertyChanged<T>(T changedObject, Expression<Func<T, object>> e) =>
          PropertyChanged?.Invoke(changedObject, new PropertyChangedEventArgs(ExpressionHelper.GetPropertyName(e)));
    }
}
