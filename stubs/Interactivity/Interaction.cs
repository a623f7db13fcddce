// Stand-in for System.Windows.Interactivity (Blend SDK, not served): the attached Interaction.Triggers
// collection, an EventTrigger that listens to an event of its element by name, and InvokeCommandAction.
// Triggers and actions are Freezables, so bindings in them see the element's DataContext.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]
[assembly: XmlnsPrefix("http://schemas.microsoft.com/expression/2010/interactivity", "i")]

namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), new PropertyMetadata(null));

        /// <summary>The triggers of an element; the collection is made on first use and bound to the element.</summary>
        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public sealed class TriggerCollection : FreezableCollection<TriggerBase>
    {
        private readonly DependencyObject associatedObject;

        internal TriggerCollection(DependencyObject associatedObject)
        {
            this.associatedObject = associatedObject;
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        private TriggerCollection() { }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (TriggerBase trigger in e.OldItems)
                    trigger.Detach();
            if (e.NewItems != null)
                foreach (TriggerBase trigger in e.NewItems)
                    trigger.Attach(associatedObject);
        }

        protected override Freezable CreateInstanceCore() => new TriggerCollection();
    }

    [ContentProperty("Actions")]
    public abstract class TriggerBase : Freezable
    {
        protected TriggerBase()
        {
            SetValue(ActionsPropertyKey, new TriggerActionCollection());
        }

        private static readonly DependencyPropertyKey ActionsPropertyKey = DependencyProperty.RegisterReadOnly(
            "Actions", typeof(TriggerActionCollection), typeof(TriggerBase), new PropertyMetadata(null));

        public static readonly DependencyProperty ActionsProperty = ActionsPropertyKey.DependencyProperty;

        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        public DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject obj)
        {
            AssociatedObject = obj;
            OnAttached();
        }

        internal void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }

        /// <summary>Runs every action of the trigger.</summary>
        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Actions)
                action.CallInvoke(parameter);
        }
    }

    /// <summary>
    /// Actions added to this collection are never attached to the element in this stub, whereas the
    /// Interactivity TriggerActionCollection attaches each action to the trigger's
    /// AssociatedObject.
    /// </summary>
    public sealed class TriggerActionCollection : FreezableCollection<TriggerAction>
    {
        protected override Freezable CreateInstanceCore() => new TriggerActionCollection();
    }

    public abstract class TriggerAction : Freezable
    {
        /// <summary>
        /// The action always runs here, because this stub's TriggerAction has no IsEnabled
        /// property, whereas the Interactivity TriggerAction skips Invoke while IsEnabled is false.
        /// </summary>
        internal void CallInvoke(object parameter) => Invoke(parameter);

        protected abstract void Invoke(object parameter);
    }

    /// <summary>Runs its actions each time the named event of the element is raised.</summary>
    public class EventTrigger : TriggerBase
    {
        public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register(
            "EventName", typeof(string), typeof(EventTrigger),
            new PropertyMetadata("Loaded", (d, e) => ((EventTrigger)d).OnEventNameChanged((string)e.OldValue)));

        private Delegate handler;

        public EventTrigger() { }

        public EventTrigger(string eventName)
        {
            EventName = eventName;
        }

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        /// <summary>
        /// The handler always goes on the associated element itself, whereas the Interactivity
        /// EventTrigger can listen to another object given by SourceName or SourceObject, which
        /// this stub lacks.
        /// </summary>
        protected override void OnAttached() => Hook(EventName);

        protected override void OnDetaching() => Unhook(EventName);

        private void OnEventNameChanged(string oldName)
        {
            if (AssociatedObject == null)
                return;
            Unhook(oldName);
            Hook(EventName);
        }

        private void Hook(string eventName)
        {
            EventInfo info = FindEvent(eventName);
            MethodInfo method = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
            handler = Delegate.CreateDelegate(info.EventHandlerType, this, method);
            info.AddEventHandler(AssociatedObject, handler);
        }

        private void Unhook(string eventName)
        {
            if (handler == null)
                return;
            FindEvent(eventName).RemoveEventHandler(AssociatedObject, handler);
            handler = null;
        }

        private EventInfo FindEvent(string eventName)
        {
            EventInfo info = AssociatedObject.GetType().GetEvent(eventName);
            if (info == null)
                throw new ArgumentException($"{AssociatedObject.GetType().Name} has no event named '{eventName}'.");
            return info;
        }

        private void OnEvent(object sender, EventArgs e) => InvokeActions(e);

        protected override Freezable CreateInstanceCore() => new EventTrigger();
    }

    /// <summary>Executes its command, with its CommandParameter, when it can execute.</summary>
    public sealed class InvokeCommandAction : TriggerAction
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command", typeof(ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
            "CommandParameter", typeof(object), typeof(InvokeCommandAction), new PropertyMetadata(null));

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

        protected override void Invoke(object parameter)
        {
            ICommand command = Command;
            if (command != null && command.CanExecute(CommandParameter))
                command.Execute(CommandParameter);
        }

        protected override Freezable CreateInstanceCore() => new InvokeCommandAction();
    }
}
