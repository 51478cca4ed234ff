// Stand-in for the Composite UI Application Block's WorkItem, Controller and their collections
// (Microsoft.Practices.CompositeUI), written from this project's callers: only the members that
// the modules and the shell stand-in call.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem
    {
        private readonly State state = new State();
        private readonly ManagedObjectCollection items;
        private readonly WorkItemCollection workItems;
        private readonly WorkspaceCollection workspaces;

        public WorkItem()
        {
            items = new ManagedObjectCollection(this);
            workItems = new WorkItemCollection(this);
            workspaces = new WorkspaceCollection(this);
        }

        public WorkItem Parent { get; internal set; }
        public State State { get { return state; } }
        public ManagedObjectCollection Items { get { return items; } }
        public WorkItemCollection WorkItems { get { return workItems; } }
        public WorkspaceCollection Workspaces { get { return workspaces; } }

        /// <summary>The shell stand-in shows every work item's view at once, so nothing follows which one is active.</summary>
        public void Activate()
        {
        }
    }

    /// <summary>Objects owned by a work item, each under an id.</summary>
    public class ManagedObjectCollection
    {
        private readonly WorkItem owner;
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

        internal ManagedObjectCollection(WorkItem owner) { this.owner = owner; }

        /// <summary>
        /// Creates a T, gives every property marked [CreateNew] a new instance built the same way,
        /// and hands each Controller so built the owning work item.
        /// </summary>
        public T AddNew<T>()
        {
            T item = (T)BuildUp(typeof(T), owner);
            objects.Add(Guid.NewGuid().ToString(), item);
            return item;
        }

        internal void Add(string id, object item) { objects.Add(id, item); }

        public T Get<T>(string id)
        {
            object item;
            return objects.TryGetValue(id, out item) && item is T ? (T)item : default(T);
        }

        internal static object BuildUp(Type type, WorkItem owner)
        {
            object item = Activator.CreateInstance(type);
            Controller controller = item as Controller;
            if (controller != null) controller.WorkItem = owner;
            WorkItem child = item as WorkItem;
            if (child != null) child.Parent = owner;
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite && property.IsDefined(typeof(CreateNewAttribute), true))
                    property.SetValue(item, BuildUp(property.PropertyType, owner), null);
            }
            return item;
        }
    }

    /// <summary>Child work items; each added one has the adding work item as its Parent.</summary>
    public class WorkItemCollection
    {
        private readonly WorkItem owner;

        internal WorkItemCollection(WorkItem owner) { this.owner = owner; }

        public T AddNew<T>() where T : WorkItem
        {
            return (T)ManagedObjectCollection.BuildUp(typeof(T), owner);
        }

        /// <summary>Adds a child work item under an id, where the adding work item's Items.Get finds it.</summary>
        public T AddNew<T>(string id) where T : WorkItem
        {
            T item = AddNew<T>();
            owner.Items.Add(id, item);
            return item;
        }
    }

    /// <summary>Workspaces by name; a name not added here is looked up in the parent work items.</summary>
    public class WorkspaceCollection
    {
        private readonly WorkItem owner;
        private readonly Dictionary<string, IWorkspace> workspaces = new Dictionary<string, IWorkspace>();

        internal WorkspaceCollection(WorkItem owner) { this.owner = owner; }

        public void Add(IWorkspace workspace, string name) { workspaces[name] = workspace; }

        public IWorkspace this[string name]
        {
            get
            {
                IWorkspace workspace;
                if (workspaces.TryGetValue(name, out workspace)) return workspace;
                if (owner.Parent != null) return owner.Parent.Workspaces[name];
                throw new KeyNotFoundException("No workspace named " + name);
            }
        }
    }

    /// <summary>Named values shared through a work item; a missing key reads as null.</summary>
    public class State
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public object this[string key]
        {
            get { object value; return values.TryGetValue(key, out value) ? value : null; }
            set
            {
                values[key] = value;
                if (StateChanged != null) StateChanged(this, new StateChangedEventArgs(key, value));
            }
        }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(string key, object newValue) { Key = key; NewValue = newValue; }
        public string Key { get; private set; }
        public object NewValue { get; private set; }
    }

    /// <summary>A controller knows the work item that built it.</summary>
    public class Controller
    {
        public WorkItem WorkItem { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class ServiceDependencyAttribute : Attribute
    {
        public Type Type { get; set; }
    }
}

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>Marks a property that AddNew fills with a new instance.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class CreateNewAttribute : Attribute
    {
    }
}
