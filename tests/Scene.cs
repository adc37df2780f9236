using System;
using System.IO;
using UnityEngine;
using Xunit;

// pubvar's state is static: the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
	// the pubvar component, as the engine creates and starts it in each scene
	public static pubvar Pubvar() {
		GameObject shared = new GameObject("pubvar");
		pubvar p = shared.AddComponent<pubvar>();
		shared.SendMessage("Start");
		return p;
	}

	// what the GUI stand-in draws while draw runs, with the button of that text pressed
	public static string Drawn(Action draw, string press = null) {
		GUI.pressed = press;
		TextWriter console = Console.Out;
		StringWriter drawn = new StringWriter();
		Console.SetOut(drawn);
		try {
			draw();
		} finally {
			Console.SetOut(console);
		}
		return drawn.ToString();
	}
}
