// Stand-in for DevExpress.Mvvm (not served): the generic delegate command, the splash screen service
// contract, and the attached Interaction.Behaviors collection the main window declares its services in.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;

        public DelegateCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => execute(parameter is T value ? value : default(T));
    }

    public interface ISplashScreenService
    {
        void ShowSplashScreen(string documentType);

        void HideSplashScreen();
    }
}

namespace DevExpress.Mvvm.UI.Interactivity
{
    /// <summary>Something attached to an element through Interaction.Behaviors.</summary>
    public abstract class Behavior : DependencyObject
    {
        /// <summary>
        /// The element is ignored in this stub and no AssociatedObject is kept, unlike DevExpress,
        /// where attaching records the element the behavior is attached to.
        /// </summary>
        internal void Attach(DependencyObject obj)
        {
            OnAttached();
        }

        internal void Detach()
        {
            OnDetaching();
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }
    }

    public sealed class BehaviorCollection : ObservableCollection<Behavior>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (Behavior behavior in e.OldItems)
                    behavior.Detach();
            if (e.NewItems != null)
                foreach (Behavior behavior in e.NewItems)
                    behavior.Attach(owner);
            base.OnCollectionChanged(e);
        }
    }

    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "BehaviorsInternal", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
