/*
 * A base component that keeps an optional site, resolves services through that site, and stores
 * Disposed handlers in an event list keyed by one static object. Explicit Dispose removes the
 * component from its site's container, raises Disposed, then disposes the handler list; in this
 * class the finalizer path does no work.
 */
using System;
using System.ComponentModel;

namespace Quavilio.Support
{
	public abstract class Component: IComponent, IServiceProvider
	{
		// Fields
		private ISite FSite;
		private EventHandlerList FEvents;
		private static readonly object DisposedEventObject;
		
		// Properties
		protected EventHandlerList Events {
			get {
				// The list is created on first access, so a component that never gets handlers
				// never allocates one.
				if (FEvents == null)
					FEvents = new EventHandlerList();
				return FEvents;
			}
		}
		
		// Methods
		static Component()
		{
			Component.DisposedEventObject = new object();
		}
		public Component()
		{
		}
		
		~Component()
		{
			this.Dispose(false);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				lock (this) {
					if (FSite != null && FSite.Container != null)
						FSite.Container.Remove(this);
					if (FEvents != null) {
						// A missing entry for the shared key yields null, so Disposed is raised
						// only when a handler was added.
						EventHandler Handler = FEvents[Component.DisposedEventObject] as EventHandler;
						if (Handler != null)
							Handler(this, EventArgs.Empty);
						FEvents.Dispose();
					}
				}
		}
		
		protected virtual void SetSite(ISite ASite)
		{
			this.FSite = ASite;
		}
		
		public override string ToString()
		{
			ISite LSite = this.FSite;
			// A site named "grid1" on type Quavilio.X gives "grid1{Quavilio.X}".
			return (LSite != null)
				? (LSite.Name + "{" + this.GetType().FullName + "}")
				: this.GetType().FullName;
		}
		
		// Events
		public event EventHandler Disposed {
			add {
				this.Events.AddHandler(Component.DisposedEventObject, value);
			}
			remove {
				this.Events.RemoveHandler(Component.DisposedEventObject, value);
			}
		}
		
		// Support code
		protected T GetService<T>() where T: class
		{
		    return (T)GetService(typeof(T));
		}
		
		public IContainer Container {
			get {
				ISite Site = this.Site;
				return (Site == null) ? null : Site.Container;
			}
		}
		
		public ISite Site {
			get {
				return this.FSite;
			}
			set {
				// The field is set before SetSite runs, so overrides see the new value through
				// Site too.
				this.FSite = value;
				this.SetSite(value);
			}
		}
		
		public void Dispose()
		{
			this.Dispose(true);
			// This keeps the finalizer from calling Dispose(false) afterwards.
			GC.SuppressFinalize(this);
		}
		object IServiceProvider.GetService(Type serviceType)
		{
			return GetService(serviceType);
		}
		protected virtual object GetService(Type serviceType)
		{
			ISite LSite = this.FSite;
			// With no site, every lookup returns null, and GetService<T> returns null as well.
			return (LSite == null) ? null : LSite.GetService(serviceType);
		}
	}
}
