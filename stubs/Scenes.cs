// Stand-in for the game's Unity scenes, which are not written here: the objects that each level holds and
// the components on them. Each public UISprite field is wired to a sprite of its own, and each UISprite[]
// field gets as many sprites as spriteCounts gives for its name.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

static class Scenes
{
	// One entry a level; in it, one array of component types an object.
	static readonly Type[][][] levels =
	{
		new[] { new[] { typeof(MainMenu), typeof(AudioSource) }, new[] { typeof(SoundCont) }, new[] { typeof(GenericScript) } },
		new[] { new[] { typeof(SelectionScript) }, new[] { typeof(NextAndBack) }, new[] { typeof(SelectionBackandNext) } },
		new[] { new[] { typeof(TattoScriptApplying2) } },
		new[] { new[] { typeof(TattoScriptApplying1) } },
		new[] { new[] { typeof(TattoScriptApplying) } },
		new[] { new[] { typeof(LastDisplayScript) }, new[] { typeof(ParticleSystem), typeof(Renderer), typeof(ParticleScript) } },
	};

	static readonly Dictionary<string, int> spriteCounts = new Dictionary<string, int>
	{
		["tick"] = 3, ["character"] = 3, ["tatto"] = 6, ["back"] = 6, ["neck"] = 6, ["arm"] = 6,
	};

	// Builds a level's objects with their sprites wired, and returns their components in order.
	internal static List<Component> Build(int level)
	{
		var built = new List<Component>();
		foreach (var types in levels[level])
		{
			var gameObject = new GameObject();
			foreach (var type in types)
			{
				var component = gameObject.Attach(type);
				foreach (var field in type.GetFields())
				{
					if (field.FieldType == typeof(UISprite))
						field.SetValue(component, gameObject.Attach(typeof(UISprite)));
					else if (field.FieldType == typeof(UISprite[]))
						field.SetValue(component, Enumerable.Range(0, spriteCounts[field.Name]).Select(i => (UISprite)gameObject.Attach(typeof(UISprite))).ToArray());
				}
				built.Add(component);
			}
		}
		return built;
	}
}
