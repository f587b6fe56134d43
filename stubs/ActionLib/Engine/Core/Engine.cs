// Stand-in of the in-house engine ActionLib (headless): the location engine, updating its components every stage tick.
using System.Collections.Generic;
using ActionLib.Display;

namespace ActionLib.Engine.Core
{
	public class Engine
	{
		readonly List<Component> _components = new List<Component>();

		public IReadOnlyList<Component> components
		{
			get { return _components; }
		}

		public bool isRunning { get; private set; }
		/// <summary>While paused, no component gets onUpdate.</summary>
		public bool isPaused { get; set; }

		/// <summary>Added to a running engine, the component is initialised at once.</summary>
		public void addComponent(Component component)
		{
			_components.Add(component);
			component.attach(this);
			if (isRunning)
				component.initialize();
		}

		public void removeComponent(Component component)
		{
			if (!_components.Remove(component))
				return;
			if (isRunning)
				component.dispose();
			component.attach(null);
		}

		/// <summary>The first component added to the engine itself with that name, or null.</summary>
		public Component getComponentByName(string name)
		{
			return _components.Find(component => component.name == name);
		}

		/// <summary>Initialises every component (those added by an onInitialize included) and starts updating on the stage tick.</summary>
		public void start()
		{
			if (isRunning)
				return;
			isRunning = true;
			for (int i = 0; i < _components.Count; i++)
				_components[i].initialize();
			Stage.tickEvent += update;
		}

		public void stop()
		{
			if (!isRunning)
				return;
			Stage.tickEvent -= update;
			isRunning = false;
			foreach (Component component in _components.ToArray())
				component.dispose();
		}

		void update()
		{
			if (isPaused)
				return;
			foreach (Component component in _components.ToArray())
				if (component.engine == this)
					component.update();
		}
	}
}
