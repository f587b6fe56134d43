// Stand-in of the in-house engine ActionLib (headless): a component that holds components and passes its lifecycle on to them.
using System.Collections.Generic;

namespace ActionLib.Engine.Core
{
	public class Entity : Component
	{
		readonly List<Component> _components = new List<Component>();

		/// <summary>Added to an entity of a running engine, the component is initialised at once.</summary>
		public void addComponent(Component component)
		{
			_components.Add(component);
			component.attach(engine);
			if (engine != null && engine.isRunning)
				component.initialize();
		}

		internal override void attach(Engine owner)
		{
			base.attach(owner);
			foreach (Component component in _components)
				component.attach(owner);
		}

		internal override void initialize()
		{
			base.initialize();
			for (int i = 0; i < _components.Count; i++)
				_components[i].initialize();
		}

		internal override void update()
		{
			base.update();
			foreach (Component component in _components.ToArray())
				component.update();
		}

		internal override void dispose()
		{
			foreach (Component component in _components)
				component.dispose();
			base.dispose();
		}
	}
}
