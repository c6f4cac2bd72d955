/*
 * A static cache of sprites loaded from Resources, grouped by resource path and then by sprite
 * name. Load must run for a path before GetSpriteByName can return any sprite from it.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpriteSheetManager
{

	private static Dictionary<string, Dictionary<string, Sprite>> spriteSheets = new Dictionary<string, Dictionary<string, Sprite>>();

	public SpriteSheetManager()
	{
		
	}

	public static void Load(string path)
	{
		if (!spriteSheets.ContainsKey(path))
		{
			spriteSheets.Add(path, new Dictionary<string, Sprite>());
		}
		// Loading a path again keeps the sprites already stored and adds only new names. When two
		// sprites share a name, the first one kept wins.
		Sprite[] sprites = Resources.LoadAll<Sprite>(path);
		foreach (Sprite sprite in sprites)
		{
			if (!spriteSheets[path].ContainsKey(sprite.name))
			{
				spriteSheets[path].Add(sprite.name, sprite);
			}
		}
	}

	/// <summary>
	/// Returns null if the path was never loaded or has no sprite with that name.
	/// </summary>
	public static Sprite GetSpriteByName(string path, string name)
	{
		if (spriteSheets.ContainsKey(path) && spriteSheets[path].ContainsKey(name))
		{
			return spriteSheets[path][name];
		}
		else
		{
			return null;
		}

	}
}
