using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The tests share the engine's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene and PlayerPrefs, with the lines it writes caught.</summary>
public abstract class SceneTest
{
	protected readonly StringWriter output = new StringWriter();

	protected SceneTest()
	{
		PlayerLoop.Restart();
		PlayerPrefs.DeleteAll();
		Console.SetOut(output);
	}

	/// <summary>
	/// An object with the tag and the component, its GameObject, Text and AudioClip fields set as a
	/// scene would, each to a new object named after the field.
	/// </summary>
	protected static T Make<T>(string tag = "Untagged") where T : Component, new()
	{
		GameObject holder = new GameObject(typeof(T).Name) { tag = tag };
		T script = holder.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(script, new GameObject(field.Name));
			}
			else if (field.FieldType == typeof(Text))
			{
				field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
			}
			else if (field.FieldType == typeof(AudioClip))
			{
				field.SetValue(script, new AudioClip { name = field.Name });
			}
		}
		return script;
	}
}
