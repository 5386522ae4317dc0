using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A test plays a session through the host example's scenes, as a player types it.
public abstract class Session : IDisposable
{
	private readonly TextWriter console = Console.Out;
	private readonly StringWriter printed = new StringWriter();

	protected Session()
	{
		Host.RegisterScenes();
		Console.SetOut(printed);
		Screen.width = 1280;
		Screen.height = 800;
		Time.timeScale = 1f;
		MenuManager.selectMenu = 0;
		LevelComplete.new_total_Coins = 0;
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	protected string Printed { get { return printed.ToString(); } }

	protected static void Play(params string[] lines)
	{
		foreach (string line in lines)
			Host.Run(line);
	}

	// Finds inactive objects too.
	protected static GameObject Object(string name)
	{
		return Engine.objects.Find(o => o.name == name);
	}

	protected static Vector3 At(string name)
	{
		return Object(name).transform.position;
	}
}
