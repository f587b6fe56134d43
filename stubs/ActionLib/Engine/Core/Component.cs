// Stand-in of the in-house engine ActionLib (headless): a part of the location engine with its lifecycle hooks.
namespace ActionLib.Engine.Core
{
	public class Component
	{
		bool _initialized;

		public string name { get; set; }
		/// <summary>onUpdate runs every tick only while this is true.</summary>
		public bool isUpdatable { get; set; }
		/// <summary>The engine this component, or the entity holding it, was added to.</summary>
		public Engine engine { get; private set; }

		internal virtual void attach(Engine owner)
		{
			engine = owner;
		}

		internal virtual void initialize()
		{
			if (_initialized)
				return;
			_initialized = true;
			onInitialize();
		}

		internal virtual void update()
		{
			if (isUpdatable)
				onUpdate();
		}

		internal virtual void dispose()
		{
			if (!_initialized)
				return;
			_initialized = false;
			onDispose();
		}

		protected virtual void onInitialize()
		{
		}

		protected virtual void onUpdate()
		{
		}

		protected virtual void onDispose()
		{
		}
	}
}
