// Stand-in of the in-house engine ActionLib (headless): a shader effect; no GPU, so it only keeps its parameters and their values.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework.Graphics;

namespace ActionLib.Display
{
	public class EffectBase
	{
		/// <summary>Parameters by name; asking for one creates it as a float parameter holding what is set.</summary>
		public class EffectParameters
		{
			private readonly Dictionary<string, EffectParameter> _parameters = new Dictionary<string, EffectParameter>();

			public EffectParameter this[string name]
			{
				get
				{
					EffectParameter p;
					if (!_parameters.TryGetValue(name, out p))
						_parameters[name] = p = createScalar(name);
					return p;
				}
			}

			// MonoGame makes parameters only while loading a compiled effect: its constructors are internal.
			private static EffectParameter createScalar(string name)
			{
				const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
				ConstructorInfo ctor = typeof(EffectParameter).GetConstructors(flags).First(c => c.GetParameters().Length == 10);
				object noAnnotations = typeof(EffectAnnotationCollection).GetField("Empty", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				object noParameters = typeof(EffectParameterCollection).GetField("Empty", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
				return (EffectParameter)ctor.Invoke(new object[] {
					EffectParameterClass.Scalar, EffectParameterType.Single, name, 1, 1, "",
					noAnnotations, noParameters, noParameters, new float[1] });
			}
		}

		public readonly EffectResource resource;

		public EffectParameters Parameters { get; } = new EffectParameters();

		public EffectBase(GraphicsDevice device, EffectResource resource)
		{
			this.resource = resource;
			cacheEffectParameters();
		}

		/// <summary>The clone form of the engine; a MonoGame effect holds nothing this stand-in keeps.</summary>
		protected EffectBase(SpriteEffect cloneSource)
		{
			cacheEffectParameters();
		}

		protected virtual void cacheEffectParameters()
		{
		}
	}
}
