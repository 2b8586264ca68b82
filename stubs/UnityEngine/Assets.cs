// Stand-in for the engine's materials, textures and Resources. The art is not in the repo, so
// Resources.Load gives a blank placeholder texture named after its path.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string propertyName, Texture texture)
		{
			textures[propertyName] = texture;
		}

		public Texture GetTexture(string propertyName)
		{
			return textures.TryGetValue(propertyName, out Texture texture) ? texture : null;
		}
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			return new Texture2D { name = path };
		}
	}
}
